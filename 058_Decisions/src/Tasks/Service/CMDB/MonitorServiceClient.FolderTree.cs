/*
 * Wraps the MonitorService folder, entity and action operations as blocking calls, one public
 * virtual method per remote operation, with no logic beyond transport and bookkeeping. Every
 * method runs the same pipeline. It creates a profiler key and resolves the binding and address
 * from this instance's Binding and Url or the shared factory defaults. It then builds a fresh
 * MonitorServiceWCFClient, logs and marks the call as started, and issues Begin followed at once
 * by End. A finally block then logs the elapsed seconds, marks the profiler entry done and hands
 * the client to CloseClient. Binding, Url, the log and the factory defaults are only read here,
 * never written. Calls need no order among themselves, but inside each one CreateApiCall precedes
 * CallingApi, which precedes Done.
 */
namespace Decisions.Tasks.Service.CMDB
{
    using System;
    using System.ServiceModel;
    using TorveNor;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
#pragma warning disable
    public partial class MonitorServiceClient 
    {
        /// <summary>
        /// Blocks synchronously: Begin is issued with no callback or state, and End waits on that
        /// same IAsyncResult, so the caller's thread is held until the service answers or faults.
        /// Every method in this class follows the same shape: profile key, endpoint, fresh channel,
        /// timed call, log and rethrow, then close out timing.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String folderID , System.Boolean includeHidden)
        {
            // The profiler key is created before anything else so that the finally block always
            // has a key to hand to Done, even if building the binding, endpoint or client throws
            // before the try is entered. Those early failures escape without the error log or the
            // Done call, though, because they happen outside the try.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderSummaryByVisibility");
            // A Binding set on this instance takes precedence; only when it is null does the
            // shared factory binding apply. It is read on every call, so changing Binding between
            // calls affects the next call only.
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            // When Url is set it replaces the whole address, so it must already name the service.
            // Otherwise "MonitorService" is appended straight onto BaseUrl with no separator
            // added: a base of "X/" gives "X/MonitorService", while "X" gives "XMonitorService". A
            // null BaseUrl concatenates as an empty string, leaving just "MonitorService" as the
            // address.
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            // A new client is built per call and never shared between methods, so concurrent calls
            // on one wrapper do not share channel state. The instance is closed in the finally
            // block.
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Captured after the client is built, so the logged duration covers the remote round
            // trip and not endpoint setup.
            DateTime startTime = DateUtilities.Now();
            // The try covers only the call itself. A return from inside it still runs the finally
            // before the caller gets the result, so the END line is written after End has returned
            // and its time includes reading the reply.
            try
            {
                // This line is written before the profiler marks the call as started, so it always
                // comes before any error or END line for the same call. Log lines carry only the
                // method name, not the arguments, so overlapping calls of one method cannot be
                // told apart in the log.
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                // CallingApi sits inside the try. If it throws, the failure is logged as an error
                // for this method, and the finally still closes the profiler entry and the client.
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // The null callback and null state mean no completion notification is used; the
                // result is only ever consumed by the End call on the next line.
                System.IAsyncResult callResult = serviceInstance.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                // End rethrows any fault the service raised, which lands in the catch below. The
                // returned array is passed through unchanged, including null or empty results.
                return serviceInstance.EndGetFolderSummaryByVisibility(callResult);
            }
            catch(Exception exception)
            {
                // The exception is logged and then rethrown with a bare throw, which keeps the
                // original stack trace; callers still see the service fault and must handle it
                // themselves.
                log.LogError(null, exception, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                // After this rethrow the finally below still runs, so a failed call writes both
                // the error line and the END line, in that order.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so every call that reached the try gets an
                // END line. The elapsed time is rounded to two decimals: 1.2345 seconds is logged
                // as "1.23s".
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened with the key above; skipping it would leave the
                // call recorded as still running.
                TorveNor.ClientsProfiler.Done(callingKey);
                // CloseClient receives the interface reference built above and runs last, so the
                // timing and profiler records are finished first. Anything added to this block
                // should not throw ahead of it, because an exception earlier in a finally skips
                // the remaining steps and replaces any exception already on its way out.
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Same blocking pattern as GetFolderSummaryByVisibility, returning state summaries;
        /// folderID and includeHidden are forwarded untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String folderID , System.Boolean includeHidden)
        {
            // The operation name passed here is the only part of the key request that differs
            // between methods, since the contract name is the same everywhere. A method copied
            // without changing this string would be profiled under the wrong operation.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetFolderStateSummaryByVisibility");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            // Nothing built here is kept after the call, so two calls in a row through the same
            // wrapper construct two separate clients.
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // The arguments and their order are the same as in GetFolderSummaryByVisibility;
                // only the Begin/End pair and the element type of the result differ.
                System.IAsyncResult callResult = serviceInstance.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
                return serviceInstance.EndGetFolderStateSummaryByVisibility(callResult);
            }
            catch(Exception exception)
            {
                // The catch takes every Exception, not just service faults. Failures of the
                // logging or profiler calls inside the try are therefore also recorded as call
                // errors and rethrown.
                log.LogError(null, exception, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // Concatenating the rounded double into a string formats it with the current
                // culture. On some systems the separator is therefore a comma, for example "0,57s"
                // rather than "0.57s".
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Takes only the user context; which folders count as the user's is decided by the
        /// service, not here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Each method opens its own profiler entry, so nested or overlapping calls through one
            // wrapper produce separate entries, each with its own key.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetAllMyFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // The only input sent is userContext, so two users calling through the same
                // wrapper differ only in the context they pass.
                System.IAsyncResult callResult = serviceInstance.BeginGetAllMyFolders(userContext, null, null);
                return serviceInstance.EndGetAllMyFolders(callResult);
            }
            catch(Exception exception)
            {
                // The exception object is attached to the log entry, so the fault detail is kept
                // even though the message text is the same for every failure of this method.
                log.LogError(null, exception, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                // Math.Round with two digits rounds exact midpoints to even. An elapsed 0.125
                // seconds is logged as 0.12, not 0.13, so timings near a boundary can read one
                // hundredth low.
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                // Each method closes only the client it created itself; no client outlives the
                // method that built it.
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// accountId is forwarded as given; null or empty values are not checked on the client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String accountId)
        {
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            // Url is read anew at this point, so changing Url while another call is running
            // affects only calls that have not yet reached this line.
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // accountId sits between the context and the null callback/state pair, a position
                // fixed by the Begin signature.
                System.IAsyncResult callResult = serviceInstance.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
                return serviceInstance.EndGetAllFoldersByAccountId(callResult);
            }
            catch(Exception exception)
            {
                // A failure here leaves no partial result: the exception propagates and nothing is
                // returned to the caller.
                log.LogError(null, exception, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                // The client is closed on both success and failure, after the profiler entry is
                // done.
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Same shape as the other calls; no arguments beyond the user context are sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetRootFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // startTime is a local, so overlapping calls through the same wrapper each measure
            // only their own duration.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // The arguments sent are identical to GetMyRootFolders; only the remote operation
                // differs, selected by this Begin/End pair.
                System.IAsyncResult callResult = serviceInstance.BeginGetRootFolders(userContext, null, null);
                return serviceInstance.EndGetRootFolders(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetRootFolders] error calling");
                // The rethrown exception is the one End raised, unwrapped and unchanged, so
                // callers can catch the specific fault type.
                throw;
            }
            finally
            {
                // The duration spans from after client construction to after End returns. It
                // includes the logging and CallingApi steps, not just time on the wire.
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Sends the same request as GetRootFolders, userContext only, but to the GetMyRootFolders
        /// operation. Both return a Folder array, so the two are easy to confuse at a call site.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetMyRootFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // Begin and End are called on the same serviceInstance with the IAsyncResult from
                // that Begin; pairing them across clients or methods would not match the pending
                // call.
                System.IAsyncResult callResult = serviceInstance.BeginGetMyRootFolders(userContext, null, null);
                return serviceInstance.EndGetMyRootFolders(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done is given the same key created at the top of this method, so each
                // CreateApiCall is paired with exactly one Done.
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Returns FolderForTree items rather than Folder, so results are not interchangeable with
        /// GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            // The endpoint is the same MonitorService address used by every method here; only the
            // operation invoked differs.
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                System.IAsyncResult callResult = serviceInstance.BeginGetMyRootFoldersForTree(userContext, null, null);
                // The End method's return type fixes the element type, so FolderForTree items come
                // back here and are returned unchanged.
                return serviceInstance.EndGetMyRootFoldersForTree(callResult);
            }
            catch(Exception exception)
            {
                // The log text names the operation, which is the only way to tell from the log
                // which wrapper method failed.
                log.LogError(null, exception, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// id is passed straight through; an unknown or null id reaches the service unchanged and
        /// any fault it raises is logged and rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String id)
        {
            // Key creation happens before the try, like in every method here, so the finally
            // always has a key to close.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetSubFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // One call fetches one request's worth of folders. Walking a tree means the caller
                // repeats the call per child, each time with a new client and a new round trip.
                System.IAsyncResult callResult = serviceInstance.BeginGetSubFolders(userContext, id, null, null);
                return serviceInstance.EndGetSubFolders(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetSubFolders] error calling");
                // Rethrowing here means this method never returns an empty array in place of a
                // failure; an empty result always comes from the service.
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// The argument order sent is searchFor, rootfolderId, matchType; the two strings share a
        /// type, so swapping them compiles but changes the query.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String searchFor , System.String rootfolderId , TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // The profiler entry is created even when the arguments are empty or null, because
            // nothing checks them before the remote call.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","SearchSubFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // matchType is forwarded as the enum value given. This client does no matching
                // itself, so all filtering of searchFor against the folders happens remotely.
                System.IAsyncResult callResult = serviceInstance.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
                return serviceInstance.EndSearchSubFolders(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                // The END line is written for searches that fail as well as those that succeed, so
                // its count equals the number of calls that reached the try.
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// folderBehaviorType travels as a plain string in the second string slot, after searchFor;
        /// keep that order when editing.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String searchFor , System.String folderBehaviorType , TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // The key names SearchForSameFolderBehaviorType, distinct from SearchSubFolders, so
            // the profiler keeps the two searches apart although their signatures match.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // The argument list mirrors SearchSubFolders position for position, with
                // folderBehaviorType where rootfolderId goes there. Code copied between the two
                // keeps compiling even if the string meanings are mixed up.
                System.IAsyncResult callResult = serviceInstance.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
                return serviceInstance.EndSearchForSameFolderBehaviorType(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                // The client is released here whether the search succeeded or faulted.
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Tree-form counterpart of GetSubFolders: the same context and id are sent, but
        /// FolderForTree items come back instead of Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String id)
        {
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // A null id is sent as null; nothing here substitutes a root or default folder.
                System.IAsyncResult callResult = serviceInstance.BeginGetSubFoldersForTree(userContext, id, null, null);
                return serviceInstance.EndGetSubFoldersForTree(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                // Like every method here, the client is closed only after the result has been read
                // by End, so the returned array no longer depends on this client.
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Returns ParentFolderData items for the folder with the given id; ordering of the result
        /// is whatever the service sends.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String id)
        {
            // Each call, including this one, records its own profiler entry, so walking up a
            // folder's parents is recorded as one call, not one per level.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetParentFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // A single call carries the whole parent chain; the client does not loop over
                // levels.
                System.IAsyncResult callResult = serviceInstance.BeginGetParentFolders(userContext, id, null, null);
                return serviceInstance.EndGetParentFolders(callResult);
            }
            catch(Exception exception)
            {
                // Logged before the rethrow, so the error reaches the log even if a caller
                // swallows the exception.
                log.LogError(null, exception, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Returns entity header data for the given id, passed through without client-side
        /// filtering.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String id)
        {
            // The same binding and address resolution as every other method applies, so a
            // per-instance Binding or Url also redirects this entity lookup.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetAllEntities");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // id is a plain string with no format enforced here, so a malformed id only
                // surfaces as a fault from End.
                System.IAsyncResult callResult = serviceInstance.BeginGetAllEntities(userContext, id, null, null);
                return serviceInstance.EndGetAllEntities(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                // A long-running lookup shows up only in this END line; no timeout is set in this
                // method.
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// typeName precedes entityID in the request; both are strings, so order matters. A null
        /// description from the service is returned as null.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String typeName , System.String entityID)
        {
            // This is the only method in the file that returns a single string rather than an
            // array.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // typeName and entityID are sent as separate strings; neither is combined with nor
                // checked against the other on this side.
                System.IAsyncResult callResult = serviceInstance.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                return serviceInstance.EndGetDescriptionForAnyEntity(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                // The returned description is not logged; only the timing is.
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// actionTypes, typeName and entityID are sent in that order; the arrays are not copied or
        /// validated here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes , System.String typeName , System.String entityID)
        {
            // actionTypes is sent by reference as the caller supplied it, ahead of the two strings
            // identifying the entity.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // Four payload arguments come before the null callback and state, in the order
                // actionTypes, typeName, entityID.
                System.IAsyncResult callResult = serviceInstance.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return serviceInstance.EndGetActionsForAnyEntity(callResult);
            }
            catch(Exception exception)
            {
                log.LogError(null, exception, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // The profiler entry is finished before the client is closed, so closing time is
                // not counted as part of the API call.
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Both arrays are forwarded as they are; empty or null arrays are left to the service to
        /// handle.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes , TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            // One call here covers every entity in the array, in contrast to
            // GetActionsForAnyEntity, which covers one entity per call.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // Entities travel as one array of EntityTypeAndId pairs, so one round trip serves
                // many entities; the actionTypes filter applies to all of them.
                System.IAsyncResult callResult = serviceInstance.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return serviceInstance.EndGetGroupActionsForEntities(callResult);
            }
            catch(Exception exception)
            {
                // A fault for any single entity fails the whole call; no partial array is
                // returned.
                log.LogError(null, exception, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                CloseClient(serviceInstance);
            }
        }
        /// <summary>
        /// Sends only the user context and action types; no entity identifies the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // Same setup sequence as the other methods; the operation name is the only thing that
            // varies in it.
            string callingKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IMonitorService","GetGlobalActions");
            System.ServiceModel.Channels.Binding binding = (Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding);
            string url = (Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "MonitorService" : Url);
            Decisions.Tasks.Service.CMDB.IMonitorService serviceInstance = new Decisions.Tasks.Service.CMDB.MonitorServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(callingKey);
                // No entity identifier is sent, only the context and the actionTypes filter, so
                // the actions returned do not depend on any particular folder or entity.
                System.IAsyncResult callResult = serviceInstance.BeginGetGlobalActions(userContext, actionTypes, null, null);
                return serviceInstance.EndGetGlobalActions(callResult);
            }
            catch(Exception exception)
            {
                // Error handling matches every other method: the error is logged and rethrown
                // unchanged.
                log.LogError(null, exception, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callingKey);
                // Last step for this call; after it returns, nothing from this call remains open
                // on the client side.
                CloseClient(serviceInstance);
            }
        }
    }
#pragma warning restore
}
