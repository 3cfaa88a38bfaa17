/*
 * Exposes folder queries of a remote application store service as ordinary client methods, each
 * returning an array of folder records. Every method follows the same path: it picks the endpoint
 * from this instance's Url, or from ServiceClientFactory.BaseUrl when Url is null, then packs the
 * operation name, expected return type and named arguments into a WCFCallInfo and passes it to
 * WCFCallHelper.MakeWCFCall. The untyped result is cast back to the declared array type. Around
 * each call the methods share the instance's log and the static ClientsProfiler, creating a
 * profile entry, marking it as calling, and closing it in a finally block so timing and profiling
 * end on both success and failure. The methods keep no state between calls, so they can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceClient {

        /// <summary>
        /// Requests folder summaries for folderID with includeHidden passed through as given. The
        /// result is whatever WCFCallHelper returns for this operation, cast to FolderSummary[].
        /// Its structure is the template for every other method here, so a change to the call
        /// pattern generally needs repeating in each of them.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // The profile entry is created before the try block, so if CreateApiCall itself
            // throws, neither the error log nor ClientsProfiler.Done runs for this call. The
            // service and operation names are string literals and do not follow a rename of the
            // method.
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummaryByVisibility");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            // A non-null Url always wins. Otherwise the service name is appended to BaseUrl with
            // no separator added: a BaseUrl of "X/" gives "X/ApplicationStoreService", while "X"
            // would give "XApplicationStoreService".
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            // Start time for the duration logged in the finally block. It is taken before the try,
            // so the timing also covers building the call info and the cast of the result.
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetFolderSummaryByVisibility] calling");
                // Marked inside the try, so Done still pairs with this profile entry even if
                // CallingApi or anything after it throws.
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                // The operation name is a literal, not nameof, so renaming the C# method leaves
                // the name placed in the call info unchanged.
                info.MethodName = "GetFolderSummaryByVisibility";
                // The expected return type is recorded alongside the name so the helper receives
                // both together. It must agree with the cast at the return, or the call fails with
                // an InvalidCastException inside this try.
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                // Arguments are added in signature order, each with a literal name, its declared
                // type and its value. A null userContext or folderID is added as is, since no
                // check is made here.
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                parameterInfos.Add(new WCFCallParameterInfo("folderID", typeof(String), folderID));
                // The bool is boxed into the parameter entry. Both true and false are sent
                // explicitly, so there is no missing-argument case for includeHidden.
                parameterInfos.Add(new WCFCallParameterInfo("includeHidden", typeof(Boolean), includeHidden));
                // The list is copied into the array the call info holds. Building a list first
                // only serves the uniform pattern; the array's length equals the number of Add
                // calls above, three here.
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // A null result casts to a null array without error, so callers must handle null
                // as well as an empty array. A non-null object of another type throws
                // InvalidCastException, which the catch below logs and rethrows.
                return (TorveNor.ServiceLayer.Services.Folder.FolderSummary[])result;
            } catch (System.Exception ex) {
                // Every exception from building, sending or casting is logged with the method name
                // here. The log message uses nameof, so unlike the literals above it follows a
                // rename.
                log.Error(ex, $"[CLIENT] [{nameof(GetFolderSummaryByVisibility)}] error calling");
                // A bare throw rethrows the same exception with its original stack trace. This
                // method never returns a fallback value on failure.
                throw;
            } finally {
                // Runs once per call on success or failure. The elapsed time is rounded to two
                // decimals, for example 1.2345 seconds is logged as 1.23s.
                log.Debug($"[CLIENT] [{nameof(GetFolderSummaryByVisibility)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
// Closes the profile entry opened at the top of the method, so every created entry is also marked
// done once the try block has been entered.
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Same call pattern as GetFolderSummaryByVisibility with the same three arguments, but it
        /// names a different operation and casts the result to FolderStateSummary[], so a null or
        /// mismatched result behaves as described there.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummaryByVisibility");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            // Endpoint resolution is duplicated in every method. Changing the service name suffix
            // means editing each copy, since no shared helper computes it.
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                // The opening debug message uses a literal name while the error and end messages
                // use nameof, so after a rename the log lines for one call would carry different
                // names.
                log.Debug($"[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetFolderStateSummaryByVisibility";
                // This return type must stay in step with the FolderStateSummary[] cast at the
                // return below.
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                parameterInfos.Add(new WCFCallParameterInfo("folderID", typeof(String), folderID));
                parameterInfos.Add(new WCFCallParameterInfo("includeHidden", typeof(Boolean), includeHidden));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Null passes through as a null array; a mismatched type throws inside the try and
                // is logged before it propagates.
                return (TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetFolderStateSummaryByVisibility)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetFolderStateSummaryByVisibility)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
// Closes the profile opened for GetFolderStateSummaryByVisibility on every path through the try.
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Fetches folders for the given user context alone. Only one argument is added, so
        /// whatever choice of folders the service makes depends on userContext only.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllMyFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetAllMyFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetAllMyFolders";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                // The single parameter entry. A null context is still added and sent, with any
                // resulting failure surfacing through the catch below.
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Casts to Folder[]; the same Folder[] return type is shared by several operations
                // here, so a wrong MethodName would still cast cleanly and go unnoticed.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetAllMyFolders)}] error calling");
                // Rethrown unchanged after logging, so callers see the original exception type.
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetAllMyFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Requests folders for an accountId supplied by the caller, in addition to the user
        /// context. The account value is passed through as a string without any parsing or format
        /// check here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllFoldersByAccountId");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetAllFoldersByAccountId] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetAllFoldersByAccountId";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                // The literal "accountId" is the name that goes into the call info; renaming the
                // C# parameter would not change it.
                parameterInfos.Add(new WCFCallParameterInfo("accountId", typeof(String), accountId));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // A null from the helper reaches the caller as null rather than as an empty array.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetAllFoldersByAccountId)}] error calling");
                throw;
            } finally {
                // Logs the duration even when the call failed, so a slow failure can still be seen
                // in the debug log.
                log.Debug($"[CLIENT] [{nameof(GetAllFoldersByAccountId)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Requests root folders using only the user context. It builds exactly the same
        /// single-argument call info as GetMyRootFolders, differing only in the operation name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                // This literal is what separates this call from GetMyRootFolders, since both send
                // the same argument and expect Folder[].
                info.MethodName = "GetRootFolders";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Cast result; a null or mismatched result is handled as in the other methods.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetRootFolders)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetRootFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Root folders requested under a different operation name than GetRootFolders, with the
        /// same argument and return type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetMyRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                // Must match the operation name given to CreateApiCall above for the profile and
                // the call to refer to the same operation.
                info.MethodName = "GetMyRootFolders";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetMyRootFolders)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetMyRootFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Root folder request whose result is cast to FolderForTree[] instead of Folder[]. Only
        /// the operation name and the expected element type differ from GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFoldersForTree");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetMyRootFoldersForTree";
                // FolderForTree[] here and in the cast below; changing one without the other makes
                // every call fail at the cast.
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Null passes through; any other non-FolderForTree[] object throws and is logged
                // by the catch.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetMyRootFoldersForTree)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetMyRootFoldersForTree)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Requests the folders under a folder identified by id. The id is sent as a plain string;
        /// an empty or null id is not rejected here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetSubFolders";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                // The parameter is named "id" in the call info, so the service operation must
                // accept an argument of that name for it to bind.
                parameterInfos.Add(new WCFCallParameterInfo("id", typeof(String), id));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Cast to Folder[]; an empty array and null are distinct results that callers may
                // both receive.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetSubFolders)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetSubFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Search under rootfolderId for searchFor using the given matchType. All four values are
        /// forwarded unchanged, so how matching works is decided by matchType on the service side,
        /// not by this client.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchSubFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "SearchSubFolders";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                // Search text is forwarded as is; no trimming, escaping or null check happens
                // before it is added.
                parameterInfos.Add(new WCFCallParameterInfo("searchFor", typeof(String), searchFor));
                // Note the lowercase "f" in "rootfolderId"; the literal must keep exactly this
                // spelling to stay consistent with the C# parameter and the call info.
                parameterInfos.Add(new WCFCallParameterInfo("rootfolderId", typeof(String), rootfolderId));
                // The enum value is boxed with its declared QueryMatchType type, so the helper
                // receives the enum type rather than only its underlying integer.
                parameterInfos.Add(new WCFCallParameterInfo("matchType", typeof(global::TorveNor.Data.ORMapper.QueryMatchType), matchType));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Result cast to Folder[] with the same null and mismatch behaviour as the other
                // methods.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(SearchSubFolders)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(SearchSubFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Search that pairs searchFor with a folderBehaviorType string instead of a root folder
        /// id. Argument order and types otherwise mirror SearchSubFolders, so swapping the two
        /// string values at a call site would not be caught by the compiler.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForSameFolderBehaviorType");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "SearchForSameFolderBehaviorType";
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.Folder[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                parameterInfos.Add(new WCFCallParameterInfo("searchFor", typeof(String), searchFor));
                // The behavior type is sent as a plain string; nothing here checks that it names
                // an existing type.
                parameterInfos.Add(new WCFCallParameterInfo("folderBehaviorType", typeof(String), folderBehaviorType));
                // Same QueryMatchType entry as in SearchSubFolders.
                parameterInfos.Add(new WCFCallParameterInfo("matchType", typeof(global::TorveNor.Data.ORMapper.QueryMatchType), matchType));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(SearchForSameFolderBehaviorType)}] error calling");
                // Logged once above, then rethrown to the caller.
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(SearchForSameFolderBehaviorType)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Child folders of id in the FolderForTree shape, pairing with GetMyRootFoldersForTree the
        /// way GetSubFolders pairs with GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersForTree");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetSubFoldersForTree";
                // Expected element type is FolderForTree, matching the cast at the return.
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                parameterInfos.Add(new WCFCallParameterInfo("id", typeof(String), id));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // Null passes through; callers building a tree from this result must handle it.
                return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetSubFoldersForTree)}] error calling");
                throw;
            } finally {
                log.Debug($"[CLIENT] [{nameof(GetSubFoldersForTree)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }

        /// <summary>
        /// Requests parent folder data for the folder identified by id, returned as
        /// ParentFolderData[]. The order of the returned array is whatever the helper produces;
        /// nothing here sorts or reshapes it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            var __newProfile = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetParentFolders");
            var binding = (object)(Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding);
            var url = Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
            var __startCall = DateUtilities.Now();
            try {
                log.Debug($"[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(__newProfile);
                var info = new WCFCallInfo();
                info.ServiceUrl = url;
                info.MethodName = "GetParentFolders";
                // ParentFolderData[] must match the cast below, as in every method here.
                info.ReturnType = typeof(global::TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]);
                var parameterInfos = new List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("userContext", typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                parameterInfos.Add(new WCFCallParameterInfo("id", typeof(String), id));
                info.ParameterInfos = parameterInfos.ToArray();
                var result = WCFCallHelper.MakeWCFCall(info);
                // A null result stays null; a result of another type throws InvalidCastException,
                // which is logged and rethrown.
                return (TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])result;
            } catch (System.Exception ex) {
                log.Error(ex, $"[CLIENT] [{nameof(GetParentFolders)}] error calling");
                throw;
            } finally {
                // End-of-call log with the elapsed seconds rounded to two decimals, written
                // whether the call returned or threw.
                log.Debug($"[CLIENT] [{nameof(GetParentFolders)}] [END] : {Math.Round((DateUtilities.Now() - __startCall).TotalSeconds, 2)}s");
// Final step of every method here: the profile entry opened at the top is closed last, after the
// end log line.
TorveNor.ClientsProfiler.Done(__newProfile);
            }
        }
    }
}
