/*
 * Forwards folder-tree, entity and action queries to the remote RackService contract over WCF,
 * with one public method per remote operation. Every method runs the same steps. It registers a
 * profiler call and takes the instance Binding and Url, falling back to the shared
 * ServiceClientFactory defaults. It opens a new RackServiceWCFClient and runs the asynchronous
 * Begin/End pair back to back, so the caller waits for the result. Failures are logged and
 * rethrown unchanged. A finally block then logs elapsed seconds, marks the profiler call done and
 * passes the client to CloseClient, on success or failure.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Actions;
using FolderSummary = TorveNor.ServiceLayer.Services.Folder.FolderSummary;
using FolderStateSummary = TorveNor.ServiceLayer.Services.Folder.FolderStateSummary;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class RackServiceClient
    {
        

        /// <summary>
        /// Returns the folder summaries the service reports for folderID. includeHidden is passed
        /// through to the server unchanged. No argument is checked on this side, so a null or empty
        /// folderID reaches the service as is, and the server decides what that means.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, String folderID, Boolean includeHidden)
        {
            // The profiler id is created first so that the same value can be handed to CallingApi
            // and later to Done. The interface and operation names are string literals, so
            // renaming the remote operation means editing this text by hand as well.
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			// A Binding set on the instance wins; otherwise the factory default is used. Both are
			// read again on every call, so changing Binding between calls affects only later
			// calls, never one already in flight.
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            // The service name is appended straight onto BaseUrl with no separator, so BaseUrl has
            // to end exactly where the service name should start. A Url set on the instance
            // replaces the whole address, including the service name, not just the base.
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            // A new channel is built for each call and never reused. It is created before the try
            // block, so an invalid address or a failing constructor propagates without the error
            // log, the END log, the profiler Done call or CloseClient.
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            // Taken just before the try, so the logged duration covers the request and reply but
            // not address or channel construction.
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
            // CallingApi sits inside the try, so even if it throws, the finally block still calls
            // Done for this apiid.
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Callback and state are both null, so nothing is notified on completion; the End call
            // on the next line is what collects the result.
            result = ((IRackService)client).BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                // Calling End directly after Begin blocks this thread until the reply arrives or
                // the call fails, which turns the asynchronous contract into a synchronous method.
                // Any fault raised by the service or the channel surfaces here.
                return ((IRackService)client).EndGetFolderSummaryByVisibility(result);
            }
            catch (System.Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see the same exception type the channel raised; this block only adds a log
                // entry.
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // Runs after the return value has been computed as well as after a rethrow, so the
                // time includes the full round trip. Seconds are rounded to two places: a call
                // lasting 1.2345 s logs as 1.23s, and one under 5 ms logs as 0s.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done pairs with the CreateApiCall and CallingApi above through the same apiid.
                // Because it is in finally, every call that reached the try ends its profiler
                // entry exactly once.
                TorveNor.ClientsProfiler.Done(apiid);
                // The client goes to CloseClient last, after the timing log and the profiler
                // entry, so a failure while closing cannot skip either of those.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Same steps as GetFolderSummaryByVisibility but calls the state-summary operation.
        /// folderID and includeHidden go to the server untouched, and the result type is
        /// FolderStateSummary rather than FolderSummary.
        /// </summary>
        public virtual FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, String folderID, Boolean includeHidden)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			// Resolved per call exactly as in the other methods, so each operation in this class
			// always targets the same RackService address for a given Binding and Url.
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // The arguments are passed in the contract's order, followed by the null callback and
            // state; reordering them would still compile only if the types happened to line up.
            result = ((IRackService)client).BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return ((IRackService)client).EndGetFolderStateSummaryByVisibility(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Takes no folder id or account. Which folders count as the caller's is decided by the
        /// service from userContext alone.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(AbstractUserContext userContext)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Only userContext is sent before the null callback and state, so this is the smallest
            // request shape in the class.
            result = ((IRackService)client).BeginGetAllMyFolders(userContext, null, null);
                return ((IRackService)client).EndGetAllMyFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                // The operation name inside the log text must match the method, because the logged
                // lines are told apart only by that bracketed name.
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }



        /// <summary>
        /// accountId is forwarded as a plain string. An empty or null value is not rejected here,
        /// and the service alone decides what list, if any, it yields for it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, String accountId)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // accountId is the only argument besides userContext; no paging or filter is sent, so
            // the whole result arrives in one array.
            result = ((IRackService)client).BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
                return ((IRackService)client).EndGetAllFoldersByAccountId(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Like GetMyRootFolders, it sends only userContext. The two methods differ only in the
        /// remote operation they invoke, so any difference in the folders returned comes from the
        /// server.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(AbstractUserContext userContext)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetRootFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // No folder id is sent; the service picks the top level of the tree on its own.
            result = ((IRackService)client).BeginGetRootFolders(userContext, null, null);
                return ((IRackService)client).EndGetRootFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Shares the exact request shape of GetRootFolders and GetAllMyFolders; choose among them
        /// by the remote operation wanted, since the client adds no filtering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(AbstractUserContext userContext)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            result = ((IRackService)client).BeginGetMyRootFolders(userContext, null, null);
                // The array returned by End is handed straight back without copying or sorting, so
                // order and contents are whatever the service sent.
                return ((IRackService)client).EndGetMyRootFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns FolderForTree elements instead of Folder, the shape the tree operations use.
        /// Otherwise it behaves like GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Only userContext goes to the server, so the set of roots for the tree is decided
            // remotely, just as for GetMyRootFolders.
            result = ((IRackService)client).BeginGetMyRootFoldersForTree(userContext, null, null);
                return ((IRackService)client).EndGetMyRootFoldersForTree(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// id names the folder whose children are wanted and is passed to the server unchanged; no
        /// null or empty check is made here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(AbstractUserContext userContext, String id)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetSubFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // One level of children is requested per call in the sense that only one id is sent;
            // walking deeper means calling again with each child's id.
            result = ((IRackService)client).BeginGetSubFolders(userContext, id, null, null);
                return ((IRackService)client).EndGetSubFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Search  subfolder by name  
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(AbstractUserContext userContext, String searchFor, String rootfolderId, QueryMatchType matchType)
        {
            // searchFor, rootfolderId and matchType go to the server in that order. matchType
            // tells the service how to compare searchFor; this client performs no matching of its
            // own and does not trim or check the search text.
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Four arguments precede the null callback and state here, more than most calls in
            // this class; their order has to match the Begin signature of the contract.
            result = ((IRackService)client).BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
                return ((IRackService)client).EndSearchSubFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }



        /// <summary>
        /// Searches by text and a behaviour type given as a string rather than a folder id. The
        /// string is forwarded as is, so its accepted values are set by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, String searchFor,String folderBehaviorType,QueryMatchType matchType)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // matchType again controls comparison on the server. searchFor and folderBehaviorType
            // are both sent unchanged, including null or empty values.
            result = ((IRackService)client).BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
                return ((IRackService)client).EndSearchForSameFolderBehaviorType(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Tree counterpart of GetSubFolders: the same single id is sent, but the result holds
        /// FolderForTree elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, String id)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // The id is passed through unchanged; like the other tree call, the result goes back
            // to the caller as delivered.
            result = ((IRackService)client).BeginGetSubFoldersForTree(userContext, id, null, null);
                return ((IRackService)client).EndGetSubFoldersForTree(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns ParentFolderData entries for the folder named by id. Any ordering of the
        /// ancestors comes from the service, because the array is passed on without changes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(AbstractUserContext userContext, String id)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetParentFolders");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Only userContext and id are sent; no depth limit is passed, so how far up the chain
            // goes is up to the server.
            result = ((IRackService)client).BeginGetParentFolders(userContext, id, null, null);
                return ((IRackService)client).EndGetParentFolders(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Returns EntityHeaderData records from the ORMapper namespace for the given id, rather
        /// than folder objects; the kind of entities listed is decided by the service.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, String id)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllEntities");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // id is forwarded without checks, and the returned array comes straight from End.
            result = ((IRackService)client).BeginGetAllEntities(userContext, id, null, null);
                return ((IRackService)client).EndGetAllEntities(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// The only operation here that returns a single string rather than an array. The entity is
        /// named by typeName and entityID, both sent as plain strings.
        /// </summary>
        public virtual String GetDescriptionForAnyEntity(AbstractUserContext userContext, String typeName, String entityID)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // typeName and entityID are forwarded unchanged, so a mismatched pair is resolved or
            // rejected by the service, not here.
            result = ((IRackService)client).BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                return ((IRackService)client).EndGetDescriptionForAnyEntity(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// actionTypes narrows which kinds of actions are asked for, and typeName with entityID
        /// picks the entity. The array is sent as given, including when it is null or empty.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Four arguments go out before the null callback and state; the result is an array of
            // BaseActionType as returned by the service.
            result = ((IRackService)client).BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return ((IRackService)client).EndGetActionsForAnyEntity(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends two arrays: the action kinds wanted and the list of entities as EntityTypeAndId.
        /// The service combines them into GroupAction results; no grouping happens on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, EntityActionType[] actionTypes, EntityTypeAndId[] entities)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // Both arrays are passed by reference into the call as given, so neither an empty nor
            // a duplicated entry is filtered out here.
            result = ((IRackService)client).BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return ((IRackService)client).EndGetGroupActionsForEntities(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks for actions that are not tied to a particular entity; only actionTypes is sent
        /// beside userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            string apiid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding;
            String endpoint;
            IRackService client;
            DateTime startTime;
            System.IAsyncResult result;
            
			binding = (Binding != null) ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
            endpoint = (Url != null) ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            client = new RackServiceWCFClient(binding, new EndpointAddress(endpoint));
            startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
            log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
            TorveNor.ClientsProfiler.CallingApi(apiid);
            // The same actionTypes array shape as the entity action calls is reused, so one set of
            // EntityActionType values can drive both kinds of request.
            result = ((IRackService)client).BeginGetGlobalActions(userContext, actionTypes, null, null);
                return ((IRackService)client).EndGetGlobalActions(result);
            }
            catch (System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiid);
                // As in every method in this class, the client is closed on each path that reached
                // the try block, so no channel from a finished call is left open here.
                CloseClient(client);
            }
        }
    }
}
