/*
 * Wraps each remote operation of the IUPSService contract in a blocking method that builds a new
 * WCF proxy, makes the call and then shuts the proxy down. Every wrapper runs the same steps in
 * the same order. It registers the call with ClientsProfiler and takes the binding and endpoint
 * from the instance's Binding and Url, or from ServiceClientFactory when those are null. It then
 * marks the call as started and runs the Begin/End pair back to back. In a finally block it logs
 * the elapsed seconds, marks the profiler call done and hands the proxy to CloseProxy. Since no
 * proxy outlives its call, the only state shared between calls is Binding, Url and log. Failures
 * are logged and rethrown unchanged.
 */
using System;
using Decisions.Tasks.Service.CMDB;
using TorveNor.SL;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
namespace Decisions.Tasks.Service.CMDB {
    public partial class UPSServiceClient{
        /// <summary>
        /// Returns the FolderSummary array from the remote GetFolderSummaryByVisibility for
        /// folderID and includeHidden, passing the service's result through as is, whether null,
        /// empty or filled. The steps below are the template every other operation method in this
        /// class repeats.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) {
            // The profiler handle is created first so the same id can be handed to CallingApi and
            // Done. The two strings are the contract name and the operation name the call is
            // recorded under.
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderSummaryByVisibility");
            // Binding is read again on every call and not cached, so assigning it between calls
            // affects the next call. When it is null, the factory-wide binding is used.
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The fallback endpoint is ServiceClientFactory.BaseUrl with "UPSService" joined by
            // plain concatenation, with no separator added. For example, a base ending in "/svc/"
            // yields ".../svc/UPSService", while a base ending in "/svc" yields
            // ".../svcUPSService".
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            // Because a new proxy is built per call, no channel is shared between calls or reused
            // after one faults. This line sits before the try, so an exception here, such as a
            // malformed URL rejected by EndpointAddress, leaves the method without the error log,
            // the END log, Done or CloseProxy.
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            // Start time read from DateUtilities.Now so the finally block can subtract it and log
            // the duration, whether the call succeeded or not.
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                // Signalled only after the proxy exists and the calling line is logged,
                // immediately before the request is issued.
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // The callback and state are null because nothing has to run on completion; the
                // returned IAsyncResult goes straight to the matching End method on the same
                // proxy.
                var __task = __proxy.BeginGetFolderSummaryByVisibility( userContext,folderID,includeHidden,null, null);
                // End blocks until the reply arrives or the call fails, so the Begin/End pair acts
                // as one synchronous call. A failure on the service or the transport surfaces here
                // as an exception and goes to the catch below.
                var __result = __proxy.EndGetFolderSummaryByVisibility( __task);
                // The return value is fixed before the finally block runs. Logging, profiler
                // completion and proxy shutdown all happen after the result is in hand but before
                // the caller receives it.
                return __result;
            }catch(System.Exception ex) {
                // The exception object is passed to the logger along with the operation name, so
                // the log entry keeps its details before it propagates.
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                // A bare throw keeps the original exception object and stack trace, so callers see
                // the WCF or service exception itself rather than a wrapper.
                throw;
            }
            finally {
                // Runs on both success and failure. Elapsed seconds are rounded to two decimals,
                // so an elapsed time of 1.2345 s logs "[END] : 1.23s". Math.Round with no mode
                // rounds exact halves to even.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                // Pairs with CreateApiCall for every call that reached the try, whether it
                // returned or threw.
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                // Closing in finally releases the channel even when End threw. CloseProxy decides
                // between a graceful Close and an Abort based on the channel state.
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Same sequence and the same folderID and includeHidden arguments as
        /// GetFolderSummaryByVisibility. Only the operation invoked and the FolderStateSummary
        /// element type of the result differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // Arguments are forwarded in the order userContext, folderID, includeHidden,
                // followed by the null callback and state; the client does no check on folderID.
                var __task = __proxy.BeginGetFolderStateSummaryByVisibility( userContext,folderID,includeHidden,null, null);
                var __result = __proxy.EndGetFolderStateSummaryByVisibility( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// The only input sent is the user context, so the client adds nothing that narrows the
        /// result. The Folder array is returned exactly as End produces it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(AbstractUserContext userContext) {
            // Each method passes its own operation name here and repeats it in its log tags, so
            // profiler entries and log lines for one call can be matched by that name.
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // Begin takes just userContext before the null callback and state, unlike the
                // wrappers that forward identifiers.
                var __task = __proxy.BeginGetAllMyFolders(userContext, null, null);
                var __result = __proxy.EndGetAllMyFolders(__task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Forwards accountId unchanged: the client applies no validation, so null or empty values
        /// are sent as given. Any exception from End is logged under the GetAllFoldersByAccountId
        /// tag and rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, System.String accountId) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The endpoint is resolved the same way for every operation, so all methods of one
            // instance talk to the same service address unless Url changes between calls.
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetAllFoldersByAccountId( userContext,accountId,null, null);
                var __result = __proxy.EndGetAllFoldersByAccountId( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Calls the remote GetRootFolders with only the user context and returns its Folder array
        /// untouched, following the same profile, log and close sequence.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(AbstractUserContext userContext) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetRootFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetRootFolders(userContext, null, null);
                var __result = __proxy.EndGetRootFolders(__task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Same single-argument shape as GetRootFolders but invokes GetMyRootFolders. Both return
        /// Folder arrays, and the client does nothing to tell them apart beyond the operation
        /// called.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(AbstractUserContext userContext) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetMyRootFolders(userContext, null, null);
                var __result = __proxy.EndGetMyRootFolders(__task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Uses the same input as GetMyRootFolders but invokes GetMyRootFoldersForTree, so the
        /// result elements are FolderForTree, not Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetMyRootFoldersForTree(userContext, null, null);
                // The FolderForTree array is returned without any client-side ordering or
                // filtering.
                var __result = __proxy.EndGetMyRootFoldersForTree(__task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Sends the given id to the remote GetSubFolders and returns the resulting Folder array. A
        /// null or empty id is passed through as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(AbstractUserContext userContext, System.String id) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSubFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetSubFolders( userContext,id,null, null);
                var __result = __proxy.EndGetSubFolders( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Forwards the four inputs in the order userContext, searchFor, rootfolderId, matchType.
        /// The QueryMatchType value travels unchanged, and the client does no matching or filtering
        /// of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // Argument order here has to follow the Begin signature of IUPSService, because
                // searchFor and rootfolderId are both strings and a swap would still compile.
                var __task = __proxy.BeginSearchSubFolders( userContext,searchFor,rootfolderId,matchType,null, null);
                var __result = __proxy.EndSearchSubFolders( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Has the same shape as SearchSubFolders, with folderBehaviorType in place of the root
        /// folder id. The search text and QueryMatchType are sent as received and the Folder array
        /// comes back unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // searchFor and folderBehaviorType are both strings, so their order in this call
                // is held only by the Begin signature, not by the type checker.
                var __task = __proxy.BeginSearchForSameFolderBehaviorType( userContext,searchFor,folderBehaviorType,matchType,null, null);
                var __result = __proxy.EndSearchForSameFolderBehaviorType( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// The FolderForTree counterpart of GetSubFolders. It sends the same id and returns the
        /// service's FolderForTree array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, System.String id) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetSubFoldersForTree( userContext,id,null, null);
                var __result = __proxy.EndGetSubFoldersForTree( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Sends id to the remote GetParentFolders and returns ParentFolderData items as delivered;
        /// any ordering of the parents comes from the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(AbstractUserContext userContext, System.String id) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetParentFolders");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetParentFolders( userContext,id,null, null);
                var __result = __proxy.EndGetParentFolders( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Returns EntityHeaderData items from the ORMapper namespace for the given id. It is
        /// logged and profiled under the GetAllEntities tag like the folder operations.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, System.String id) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetAllEntities");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetAllEntities( userContext,id,null, null);
                var __result = __proxy.EndGetAllEntities( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// The only wrapper here whose result is a single string rather than an array. typeName and
        /// entityID are both forwarded as plain strings, and a null result is returned as null.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(AbstractUserContext userContext, System.String typeName, System.String entityID) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // typeName comes before entityID in this call; both are strings, so their order is
                // held only by the Begin signature.
                var __task = __proxy.BeginGetDescriptionForAnyEntity( userContext,typeName,entityID,null, null);
                var __result = __proxy.EndGetDescriptionForAnyEntity( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Forwards the caller's EntityActionType array together with typeName and entityID. The
        /// array is sent as given, whether null or empty, and BaseActionType items come back
        /// unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetActionsForAnyEntity( userContext,actionTypes,typeName,entityID,null, null);
                var __result = __proxy.EndGetActionsForAnyEntity( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Sends two arrays, the action types and the EntityTypeAndId list, in one request. The
        /// result is a GroupAction array and not one result per entity on the client side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                // Both arrays are passed by reference into Begin and serialized for the request;
                // this method does not copy or inspect them.
                var __task = __proxy.BeginGetGroupActionsForEntities( userContext,actionTypes,entities,null, null);
                var __result = __proxy.EndGetGroupActionsForEntities( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Sends only the action-type filter alongside the user context, with no entity
        /// identifiers. The BaseActionType array is returned as delivered.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            var __ClientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding __bind = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "UPSService" : Url;
            IUPSService __proxy = new Decisions.Tasks.Service.CMDB.UPSServiceWCFClient(__bind, new System.ServiceModel.EndpointAddress(__url));
            var __start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(__ClientCallId);
                var __task = __proxy.BeginGetGlobalActions( userContext,actionTypes,null, null);
                var __result = __proxy.EndGetGlobalActions( __task);
                return __result;
            }catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__ClientCallId);
                CloseProxy(__proxy);
            }
        }
        /// <summary>
        /// Shuts down a proxy after one call. It takes object so any proxy type can be passed, and
        /// it acts only if the proxy implements ICommunicationObject; otherwise it returns without
        /// doing anything. It is static and touches no instance state.
        /// </summary>
        private static void CloseProxy(object proxy) {
            var __channel = proxy as System.ServiceModel.ICommunicationObject;
            if (__channel == null) return;
            try {
                // On a channel in the Faulted state, WCF's Close throws, so Abort is used to drop
                // it at once. Any other state gets a graceful Close.
                if (__channel.State == System.ServiceModel.CommunicationState.Faulted) __channel.Abort();
                else __channel.Close();
            } catch (System.Exception) {
                // Close can itself fail, for example on timeout or a communication error. Aborting
                // here releases the channel and stops that exception from escaping the caller's
                // finally block, where it would replace the method's result or original exception.
                __channel.Abort();
            }
        }
    }
}
