/*
 * Each public method relays one operation of the remote application store service: folder listings
 * and searches, entity descriptions, the actions offered for entities, and adding a subfolder.
 * Every method follows the same sequence. It gets a profiler token for the operation and resolves
 * a binding and address from the instance's Binding and Url members, falling back to
 * ServiceClientFactory when these are null. It then builds a new ApplicationStoreServiceWCFClient
 * and forwards its arguments unchanged. A failure is logged and rethrown, and the finally block
 * logs the elapsed seconds, reports the token as done and hands the channel to CloseClient. No
 * channel is stored in a field, so each call builds its own.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Description;

using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;

namespace Decisions.ApplicationStore.Service.AppStore {
    /// <summary>
    /// Instances of this class send calls to the remote service
    /// </summary>
    

    public partial class ApplicationStoreServiceClient{

        /// <summary>
        /// Returns the service's FolderStateSummary array for the folder named by folderID. The
        /// client neither checks folderID nor alters the reply, so whatever array the service sends
        /// back, null or empty included, reaches the caller as it is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            
            
            
            // The token pairs the fixed contract name with this operation's name. It is created
            // first so that the later CallingApi and Done calls in this method refer to the same
            // profiled call.
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummary");
            
            System.ServiceModel.Channels.Binding binding;
            // A set instance Binding always wins. Only a null one falls back to the factory
            // default, which is read again on every call rather than kept here.
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            // The default address is BaseUrl with the service name appended directly. No separator
            // is inserted, so BaseUrl must already end with one for the joined string to name the
            // service endpoint.
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            // The EndpointAddress and channel are built before the try. An exception here, such as
            // one from a URL string the EndpointAddress constructor rejects, bypasses the catch
            // and finally below, so no error log, no END log, no Done and no CloseClient follow
            // it.
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Timing starts only once the channel exists. The logged duration therefore covers the
            // debug log, the profiler mark and the remote call, but not channel construction.
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling" );
                // CallingApi is signalled inside the try, just before the remote call, so on this
                // path the Done in the finally always follows it.
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The return value is computed before the finally runs. The END log and
                // CloseClient therefore happen after the reply arrives but before the caller
                // receives the array.
                return serviceChannel.GetFolderStateSummary(userContext, folderID);
            }
            catch(Exception ex){
                // Catching Exception takes every kind, including WCF communication errors and
                // faults, so each failure is logged once here before it reaches the caller.
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                // A bare throw rethrows the same exception with its original stack trace. This
                // client adds logging but never wraps, converts or swallows errors.
                throw;
            }
            
            
            finally{
                // Worked example: a call lasting 1.2345 seconds rounds to 1.23 and the message
                // ends with ": 1.23s". This line runs on success and on failure alike, because it
                // sits in the finally.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                // Closing comes last, after Done, so the profiler has already recorded the end of
                // the call even if CloseClient throws.
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Works like GetFolderStateSummary but returns FolderSummary items and passes
        /// includeHidden through untouched. The client applies no filtering of its own, so the
        /// flag's effect lies entirely with the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            
            
            
            // The operation name given to the profiler must match the method forwarded below.
            // Copying this block for another operation means changing the name here, in all three
            // log messages and in the channel call.
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummaryByVisibility");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The duration is a difference of local wall-clock readings, so a clock change during
            // the call shows up in the logged figure.
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The three arguments are forwarded in declared order with no null checks. A null
                // folderID is sent to the service as it is, and any rejection comes back as an
                // exception through the catch below.
                return serviceChannel.GetFolderSummaryByVisibility(userContext, folderID, includeHidden);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            
            
            finally{
                // The bracketed tag repeats the operation name so that log lines from these
                // near-identical methods can be told apart. Keep it in step with the method when
                // renaming.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Combines the two preceding shapes: FolderStateSummary results as in
        /// GetFolderStateSummary, plus the includeHidden flag of GetFolderSummaryByVisibility, all
        /// in a single remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummaryByVisibility");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // Only the remote operation name differs from GetFolderSummaryByVisibility. The
                // argument list is identical, so calling the wrong one here compiles but returns a
                // different element type at the signature.
                return serviceChannel.GetFolderStateSummaryByVisibility(userContext, folderID, includeHidden);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Takes only the user context and sends no folder or account id. Which folders come back
        /// is decided by the service from that context alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllMyFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            // A fresh channel is built even for this parameterless query. Repeated calls each pay
            // the cost of constructing and closing their own channel.
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                return serviceChannel.GetAllMyFolders(userContext);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Unlike GetAllMyFolders, which scopes by the context alone, this sends an explicit
        /// accountId string next to the context. An empty or null accountId is passed on without a
        /// client-side check.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllFoldersByAccountId");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The accountId travels as the second positional argument, after the context,
                // matching the order of the service method.
                return serviceChannel.GetAllFoldersByAccountId(userContext, accountId);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Forwards only the context and returns Folder items. Its client-side steps match those of
        /// GetMyRootFolders, so the two differ only in which remote operation is invoked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // Any restriction on which roots are visible is applied remotely. Nothing here
                // filters or sorts the returned array.
                return serviceChannel.GetRootFolders(userContext);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Same context-only relay as GetRootFolders, aimed at the service's GetMyRootFolders
        /// operation, and returning Folder items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // Like the other methods, nothing is cached between calls, so two calls in a row
                // make two round trips to the service.
                return serviceChannel.GetMyRootFolders(userContext);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Returns FolderForTree items rather than Folder. Otherwise it is the same context-only
        /// call as GetMyRootFolders, against the remote operation of the same name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFoldersForTree");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            // Binding and Url are read again for each call. Changing them between calls to this
            // and GetMyRootFolders can route the two to different endpoints.
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                return serviceChannel.GetMyRootFoldersForTree(userContext);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Forwards the single id string unchanged and returns Folder items. GetSubFoldersForTree
        /// takes the same id but returns the tree element type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The id is not validated here. A malformed or unknown id only becomes visible
                // through what the service returns or throws.
                return serviceChannel.GetSubFolders(userContext, id);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Sends searchFor, rootfolderId and matchType in that order. All three are forwarded
        /// without checks, so how text is matched is set by the QueryMatchType value and the
        /// service, not by this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchSubFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // searchFor and rootfolderId are both strings in adjacent positions. Swapping them
                // still compiles but sends the search text as the root id.
                return serviceChannel.SearchSubFolders(userContext, searchFor, rootfolderId, matchType);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Shares the parameter layout of SearchSubFolders, with a behavior type string in place of
        /// the root folder id. Both strings are positional, so their order must match the service
        /// method exactly.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForSameFolderBehaviorType");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // matchType is an ORMapper enum value passed straight through. Whatever values the
                // contract accepts are decided by the remote side.
                return serviceChannel.SearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Takes the same id as GetSubFolders but returns FolderForTree items from the remote
        /// operation of the same name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersForTree");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            // A new channel per call also applies here, so callers expanding many tree nodes
            // trigger one channel build and close per node.
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                return serviceChannel.GetSubFoldersForTree(userContext, id);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Returns ParentFolderData items for the given id. The array is passed on in whatever
        /// order the service produces.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetParentFolders");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The id is forwarded as it is. An empty array or null reply is returned to the
                // caller without substitution.
                return serviceChannel.GetParentFolders(userContext, id);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Returns EntityHeaderData items from the ORMapper namespace for the given id, rather than
        /// folder types. It is otherwise the same relay as the folder queries.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEntities");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // No paging arguments exist, so the whole result comes back in one reply under the
                // binding's message size limits.
                return serviceChannel.GetAllEntities(userContext, id);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// The only method here that returns a single string. typeName and entityID are adjacent
        /// strings forwarded in that order, so swapping them compiles but sends wrong values.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionForAnyEntity");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // A null string from the service is returned as null. The client neither supplies
                // a default nor treats it as an error.
                return serviceChannel.GetDescriptionForAnyEntity(userContext, typeName, entityID);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Forwards the actionTypes array first, then typeName and entityID. The result is a
        /// BaseActionType array for that single entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionsForAnyEntity");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // The actionTypes array is passed by reference to the channel, which serializes
                // its contents for the request. An empty array is sent as it is.
                return serviceChannel.GetActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Takes many entities as EntityTypeAndId items plus the action types, and returns
        /// GroupAction items. The whole set goes over in one call instead of one
        /// GetActionsForAnyEntity call per entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupActionsForEntities");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // Duplicates in entities are not removed here. The array reaches the service
                // exactly as the caller built it.
                return serviceChannel.GetGroupActionsForEntities(userContext, actionTypes, entities);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// Like GetActionsForAnyEntity but without an entity: only the context and the actionTypes
        /// array are sent, and BaseActionType items come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActions");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // A null actionTypes array is not replaced or checked. It is handed to the channel
                // as it is.
                return serviceChannel.GetGlobalActions(userContext, actionTypes);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                CloseClient(serviceChannel);
            }
        }
        
        
        /// <summary>
        /// The only method in this group with no return value. Success is shown only by the absence
        /// of an exception, which is logged and rethrown as in every other method.
        /// </summary>
        public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string subFolderId) {
            
            
            
            string apiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddSubFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null) binding = TorveNor.ServiceClientFactory.Binding; else binding = Binding;

            string url;
            if (Url == null) url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
            IApplicationStoreService serviceChannel = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateTime.Now;
            try{
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallToken);
                // With nothing to return, control falls from the try into the finally. The END
                // log, Done and CloseClient follow the remote call just as they do for the
                // returning methods.
                serviceChannel.AddSubFolder(userContext, parentFolderId, subFolderId);
            }
            catch(Exception ex){
                log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            
            
            finally{
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallToken);
                // CloseClient receives the channel on success and on failure alike, so every
                // channel built in the try path of this method is handed back after use.
                CloseClient(serviceChannel);
            }
        }
    }
}
