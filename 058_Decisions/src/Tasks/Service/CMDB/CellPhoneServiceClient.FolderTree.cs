/*
 * Wraps each remote operation of the ICellPhoneService contract in a blocking call that opens a
 * new WCF proxy, runs the operation through its Begin/End pair and closes the proxy again. Every
 * method follows the same sequence: create a profiler entry, resolve the binding and address from
 * the instance's Binding and Url or, when those are null, from ServiceClientFactory, build the
 * proxy, log and mark the call as started, wait for the result, then in finally log the elapsed
 * time, mark the profiler entry done and close the proxy. Nothing is cached between calls. Each
 * method reads Binding, Url and log afresh and hands its own proxy to CloseProxy.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class CellPhoneServiceClient
    {
        /// <summary>
        /// Forwards userContext and folderID unchanged to the service's GetFolderStateSummary
        /// operation and returns the FolderStateSummary array that the End call yields. Any
        /// exception from the call is logged and rethrown, so callers see the original failure
        /// rather than a wrapped one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) 
        {
// The profiler entry is created before the proxy exists, so that the same logEntry handle can go
// to CallingApi when the call starts and to Done in finally. The endpoint is chosen by realUrl
// below, not by the interface and operation names given here.
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderStateSummary");
			
            // Binding and Url are read on every call, so setting either between calls changes only
            // later calls. A null instance value falls back to the factory-wide default.
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            // The factory base is joined to the literal service name by plain concatenation with
            // no separator added, so the base address's own trailing characters decide the final
            // address. A non-null Url is used exactly as given.
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            // A new proxy is built for this call alone and is not shared. This line sits before
            // the try, so if construction throws, none of the error log, timing line, Done or
            // CloseProxy runs for this call.
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            // The start time is taken after the proxy is built, so the logged duration covers the
            // remote call and the logging inside try, but not proxy setup.
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				// Marks the profiler entry as started just before the request goes out. Done in
				// finally closes the entry whether the call returns or throws.
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // Begin gets no callback and no state, so the asynchronous pair acts as a plain
                // blocking call. End on the next line waits until the operation completes, then
                // returns its result or throws the fault the call produced.
                var result = service.BeginGetFolderStateSummary(userContext, folderID, null, null);
                // The return value is read before finally runs, so the proxy is closed only after
                // the result is in hand.
                return service.EndGetFolderStateSummary(result);
                
            } catch(Exception ex) {
                // The exception object goes into the error log, so the log carries the failure
                // details even though the catch adds nothing else.
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
                // A bare throw rethrows the same exception with its original stack trace instead
                // of wrapping or swallowing it.
                throw;
            } finally {
                // Elapsed seconds are rounded to two decimals with Math.Round's default midpoint
                // rule. For example, a call taking 1.236 seconds logs "1.24s", and one taking
                // 0.004 seconds logs "0s".
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				// CloseProxy runs after the timing line and Done, so those two are already
				// recorded if closing throws. An exception thrown here would replace any exception
				// being rethrown from the catch.
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Follows the same sequence as GetFolderStateSummary but adds includeHidden as a third
        /// argument and returns FolderSummary items instead of FolderStateSummary items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderSummaryByVisibility");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // includeHidden goes between folderID and the callback slot. In this file the last
                // two Begin arguments are always the null callback and the null state.
                var result = service.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return service.EndGetFolderSummaryByVisibility(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Combines the two methods above: it returns FolderStateSummary items like
        /// GetFolderStateSummary and forwards includeHidden like GetFolderSummaryByVisibility.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderStateSummaryByVisibility");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                // The bracketed tag matches the method name in the calling, error and END lines,
                // which lets the lines belonging to one call be matched up in the log.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return service.EndGetFolderStateSummaryByVisibility(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Takes only userContext, so the request carries no folder or account argument of its own.
        /// The result is the Folder array from EndGetAllMyFolders, returned as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllMyFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // With only userContext to send, Begin takes three arguments: the context, the
                // null callback and the null state.
                var result = service.BeginGetAllMyFolders(userContext, null, null);
                return service.EndGetAllMyFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Forwards accountId as a string without any check. A null or empty accountId goes to the
        /// service as it is, and whatever the service returns or throws surfaces here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllFoldersByAccountId");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
                return service.EndGetAllFoldersByAccountId(result);
                
            } catch(Exception ex) {
                // The error line names the operation, so a failure can be told apart from the
                // other methods' failures in a shared log.
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Calls GetRootFolders with only userContext and returns the Folder array. It targets a
        /// different operation from GetMyRootFolders below, even though both take the same single
        /// argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetRootFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetRootFolders(userContext, null, null);
                return service.EndGetRootFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            } finally {
                // The END line is written from finally, so it also appears for failed calls, right
                // after the error line, showing the time spent before the failure.
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Calls GetMyRootFolders with only userContext and returns its Folder array unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyRootFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // The result of Begin is needed only to pass to the matching End call. Pairing
                // Begin of one operation with End of another would not match the proxy's contract.
                var result = service.BeginGetMyRootFolders(userContext, null, null);
                return service.EndGetMyRootFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Uses the same single-argument request as GetMyRootFolders but returns FolderForTree
        /// items instead of Folder items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyRootFoldersForTree");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetMyRootFoldersForTree(userContext, null, null);
                return service.EndGetMyRootFoldersForTree(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Passes the identifier id straight through and returns the Folder array for it. Each call
        /// builds and closes its own proxy, so descending a tree one level at a time costs one
        /// proxy and one round trip per level.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetSubFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // id is sent without validation. A null or unknown id is handled, or rejected, by
                // the service, and any fault is thrown from the End call below.
                var result = service.BeginGetSubFolders(userContext, id, null, null);
                return service.EndGetSubFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Sends searchFor, rootfolderId and matchType in that order. matchType is the ORMapper
        /// QueryMatchType value passed through unchanged, and the client does not inspect it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchSubFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // The argument order must match the proxy's Begin signature: context, search text,
                // root id, match type, then callback and state. Swapping the two strings would
                // still compile but would send each value in the other's place.
                var result = service.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
                return service.EndSearchSubFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Has the same shape as SearchSubFolders, but the second string is folderBehaviorType
        /// rather than a root folder id. Both strings and matchType are sent without checks.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchForSameFolderBehaviorType");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // As in SearchSubFolders, the two string arguments are positional, so their order
                // here decides which value the service receives in each slot.
                var result = service.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
                return service.EndSearchForSameFolderBehaviorType(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// The tree-shaped counterpart of GetSubFolders: it takes the same id argument and returns
        /// FolderForTree elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetSubFoldersForTree");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // Shares the id convention of GetSubFolders. The two calls send the same argument
                // to different operations and differ only in element type.
                var result = service.BeginGetSubFoldersForTree(userContext, id, null, null);
                return service.EndGetSubFoldersForTree(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Returns ParentFolderData items for id, an element type different from the Folder items
        /// of GetSubFolders even though the argument list is the same.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetParentFolders");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetParentFolders(userContext, id, null, null);
                return service.EndGetParentFolders(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// Returns ORMapper EntityHeaderData items for the given id rather than any Folder type.
        /// Apart from that, it follows the same call sequence as the folder methods.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetAllEntities");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetAllEntities(userContext, id, null, null);
                return service.EndGetAllEntities(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// The only method in this file that returns a single string instead of an array. typeName
        /// and entityID are both sent as plain strings, and whatever string the End call returns,
        /// null included, is passed back unchanged.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetDescriptionForAnyEntity");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                var result = service.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                // The string result is returned directly from End, so the finally block still runs
                // before the caller receives it.
                return service.EndGetDescriptionForAnyEntity(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// actionTypes is sent as it is, so a null or empty array reaches the service unchanged.
        /// The result is the BaseActionType array for the entity named by typeName and entityID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetActionsForAnyEntity");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // The parameters arrive in the same order as the method's own signature: action
                // types first, then type name, then entity id.
                var result = service.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return service.EndGetActionsForAnyEntity(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				CloseProxy(service);
            }
        }
        /// <summary>
        /// The batch counterpart of GetActionsForAnyEntity. Instead of one typeName and entityID,
        /// it sends an EntityTypeAndId array together with actionTypes in a single round trip and
        /// returns GroupAction items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) 
        {
string logEntry = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetGroupActionsForEntities");
			
            Binding realBinding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string realUrl = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
			
            ICellPhoneService service = new CellPhoneServiceWCFClient(realBinding, new EndpointAddress(realUrl));
            DateTime start = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(logEntry);
                
                // Both arrays go in one request, so a large entities array grows the size of a
                // single message rather than the number of calls.
                var result = service.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return service.EndGetGroupActionsForEntities(result);
                
            } catch(Exception ex) {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(logEntry);
				// Like every method here, this one releases its proxy in finally, so no proxy
				// outlives the call that created it, whether the call succeeds or fails.
				CloseProxy(service);
            }
        }
    }
}
