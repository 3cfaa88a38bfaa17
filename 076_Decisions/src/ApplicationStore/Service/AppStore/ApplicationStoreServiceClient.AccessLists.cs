/*
 * Forwards folder access-list queries to the remote application store service, with one client
 * method per remote operation. Each method works out the endpoint address and describes the call
 * as a WCFCallInfo. That object holds the URL, the remote method name, the expected return type
 * and an ordered list of named, typed parameters. The method hands it to WCFCallHelper.MakeWCFCall
 * and casts the object that comes back. Every call sits between ClientsProfiler.CallingApi and
 * ClientsProfiler.Done on the same api token, and between debug lines that record the start and
 * the elapsed time. Failures are logged and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceClient {
        /// <summary>
        /// Asks the service for the Account objects linked to the folder identified by folderId and
        /// to the given permission. userContext is always sent as the first parameter, here and in
        /// every other method of this file. Being virtual, this method and its siblings can be
        /// overridden by a subclass, for example to replace the remote call in a test.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
                 // This token is the handle later passed to both CallingApi and Done. The
                 // interface and operation names are string literals, so renaming this C# method
                 // leaves the profiler label, the log tags and the MethodName sent to the helper
                 // unchanged.
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccess" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 // Only null triggers the fallback, so an empty string set on Url is used as is.
                 // The fallback joins BaseUrl and the service name without adding a separator. For
                 // example, a BaseUrl ending in "/services/" gives
                 // ".../services/ApplicationStoreService", while one without a trailing slash runs
                 // straight into the service name.
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 // The start time is taken before the try, so the finally block can always compute
                 // the elapsed time, even when the call fails.
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                     // CallingApi is inside the try and Done is in the finally, so the profiler
                     // entry opened here is closed whether MakeWCFCall returns or throws.
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllEffectiveUsersWithAccess";
                     // The return line casts the helper's result to Account[]. If the helper hands
                     // back an object of another type, that cast throws InvalidCastException, and
                     // the catch block logs and rethrows it like any other failure.
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        // Each parameter is described by its wire name, its declared type and its
                        // value. The type is given explicitly rather than read from the value, so
                        // a null userContext still goes out with its type attached.
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
                        // The permission is passed through unchanged, and this client applies no
                        // check to it. Whatever FolderPermission value the caller supplies reaches
                        // the helper.
                        WCFCallParameterInfo pPermission = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                        parameterList.Add(pPermission);
                    
 
                     // Entries were added in signature order, so the array holds userContext,
                     // folderId and permission in the same order as this method's parameters.
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // MakeWCFCall returns object. Casting null to an array type gives null, so if
                     // the helper returns null, the caller gets null rather than an empty array.
                     return (TorveNor.ServiceLayer.Services.Accounts.Account[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling"); 
                     // A bare throw rethrows the same exception with its original stack trace, so
                     // the caller sees the underlying failure rather than a wrapper.
                     throw; 
                 }
                 finally {
                 // This line runs after the catch block, so on failure the error entry is followed
                 // by this END entry. Elapsed seconds are rounded to two places with Math.Round's
                 // default to-even rule, so 1.23456 s logs as "1.23s" and 0.125 s logs as "0.12s".
                 log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Takes the same three arguments as GetAllEffectiveUsersWithAccess, but the reply is cast
        /// to a string array of IDs instead of Account objects.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
                 // Three separate literals carry the operation name: the profiler name here, the
                 // MethodName below and the bracketed log tags. Only MethodName is sent to the
                 // helper, so a typo elsewhere mislabels the profiler and log entries without
                 // changing which operation runs.
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccess" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 // Both timestamps come from DateUtilities.Now, so the logged figure covers
                 // building the call description, logging and profiling as well as the remote
                 // round trip.
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllEffectiveUsersIDsWithAccess";
                     // string[] here must stay in step with the cast on the return line. Changing
                     // one without the other would make the cast fail whenever the helper returns
                     // a non-null value of the other type.
                     wcfCallInfo.ReturnType = typeof(System.String[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
                        WCFCallParameterInfo pPermission = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                        parameterList.Add(pPermission);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // A null result casts to a null string array, so callers that loop over the
                     // IDs need their own null check.
                     return (System.String[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling"); 
                     // The exception object itself is rethrown, so filters and catch clauses
                     // further up can still match on its concrete type.
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Fetches Account objects for the folder with no permission filter, so only userContext
        /// and folderId are sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsers" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 // The endpoint is worked out afresh on every call. Changing Url between calls
                 // redirects the next call without creating a new client, and setting Url back to
                 // null returns to the factory default.
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllEffectiveUsers] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllEffectiveUsers";
                     // This is the same return type as GetAllEffectiveUsersWithAccess, and only
                     // the missing permission parameter separates the two descriptions sent to the
                     // helper.
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     // The array has two entries, userContext and folderId, and no permission
                     // parameter is sent for this operation.
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     return (TorveNor.ServiceLayer.Services.Accounts.Account[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     // The error entry is written before the rethrow, so each failure appears in
                     // this client's log even if the caller later catches and ignores it.
                     log.Error(ex, "[CLIENT] [GetAllEffectiveUsers] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// ID-only form of GetAllEffectiveUsers: the same two arguments, with the reply cast to
        /// string[].
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDs" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 // The start time is stored in a local, so concurrent calls on one instance time
                 // themselves separately and do not overwrite each other's values.
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] calling");
                     // The profiler token created at the top of this method is the one used here
                     // and in Done. Each call gets its own token, so overlapping calls are tracked
                     // as separate entries.
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllEffectiveUsersIDs";
                     wcfCallInfo.ReturnType = typeof(System.String[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // As in the other ID methods, a non-string-array result throws in the cast,
                     // and a null result is returned as null.
                     return (System.String[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Group counterpart of GetAllEffectiveUsersWithAccess. It takes the same three arguments,
        /// asks for the GetAllGroupsWithAccess operation and casts the reply to Group[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccess" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllGroupsWithAccess] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllGroupsWithAccess";
                     // The declared return type switches from Account[] to Group[]. It has to
                     // match the cast on the return line below.
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
                        // Permission is the third entry here as well, matching the parameter order
                        // of this method.
                        WCFCallParameterInfo pPermission = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                        parameterList.Add(pPermission);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     return (TorveNor.ServiceLayer.Services.Accounts.Group[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllGroupsWithAccess] error calling"); 
                     throw; 
                 }
                 finally {
                 // Like every method here, this one writes its END line in all cases, so a missing
                 // END entry in the log means the call never reached this finally block.
                 log.Debug("[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// ID-only form of GetAllGroupsWithAccess: same three arguments, with the reply cast to
        /// string[].
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccess" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     // The MethodName literal must match the remote operation exactly. It is the
                     // only name the helper receives, and it is not derived from this C# method's
                     // name.
                     wcfCallInfo.MethodName = "GetAllGroupsIDsWithAccess";
                     wcfCallInfo.ReturnType = typeof(System.String[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
                        WCFCallParameterInfo pPermission = new WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                        parameterList.Add(pPermission);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // A null reply is returned as null. Any other result that is not a string
                     // array throws in the cast and is logged below before the rethrow.
                     return (System.String[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Fetches Group objects for the folder with no permission filter, sending only userContext
        /// and folderId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroups" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllGroups] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllGroups";
                     // This uses the same Group[] type as GetAllGroupsWithAccess, so the two
                     // operations differ in the request sent rather than in the shape of the
                     // reply.
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     // The array has two entries, with no permission parameter.
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     return (TorveNor.ServiceLayer.Services.Accounts.Group[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllGroups] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// ID-only form of GetAllGroups, returning a string array of group IDs for the folder.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDs(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDs" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllGroupsIDs] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllGroupsIDs";
                     wcfCallInfo.ReturnType = typeof(System.String[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     // This is the last step before the remote call. Everything above only builds
                     // the description, and nothing is sent until MakeWCFCall runs.
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     return (System.String[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllGroupsIDs] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// The name carries no "Effective", so this is a separate remote operation from
        /// GetAllEffectiveUsers, although both take the same two arguments and return Account[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsers" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllUsers] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     // GetAllUsers and GetAllEffectiveUsers differ only in this string and the
                     // matching labels. Mixing them up here would quietly run the other operation
                     // with identical arguments.
                     wcfCallInfo.MethodName = "GetAllUsers";
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // The result is cast to Account[], the same shape as the Effective variant.
                     // Callers cannot tell from the type which operation produced it.
                     return (TorveNor.ServiceLayer.Services.Accounts.Account[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllUsers] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// ID-only form of GetAllUsers, returning a string array of account IDs for the folder.
        /// </summary>
        public virtual System.String[] GetAllUsersIDs(AbstractUserContext userContext, System.String folderId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDs" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllUsersIDs] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllUsersIDs";
                     wcfCallInfo.ReturnType = typeof(System.String[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        WCFCallParameterInfo pFolderId = new WCFCallParameterInfo("folderId", typeof(System.String), folderId);
                        parameterList.Add(pFolderId);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // A null reply is returned as null, and any other non-string-array result
                     // throws in the cast.
                     return (System.String[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllUsersIDs] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Only userContext is sent and no folder is named. The reply is cast to an array of
        /// DataPair rather than accounts or groups.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] GetAllFolderPermissions(AbstractUserContext userContext) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllFolderPermissions" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAllFolderPermissions] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAllFolderPermissions";
                     // DataPair[] must match the cast on the return line. A mismatch would make
                     // every non-null reply fail in the cast.
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
 
                     // The array has a single entry, userContext.
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // A null result comes back as null, so callers should not assume at least one
                     // DataPair is present.
                     return (TorveNor.ServiceLayer.Services.ContextData.DataPair[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAllFolderPermissions] error calling"); 
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAllFolderPermissions] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
        /// <summary>
        /// Looks up one account's permission on a folder addressed by path rather than by folderId.
        /// The arguments are sent in the order userContext, path, accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(AbstractUserContext userContext, System.String path, System.String accountId) {
                 string api = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermissionByPath" );
                 Binding binding;
                 if (Binding == null)
                     binding = TorveNor.ServiceClientFactory.Binding;
                 else
                     binding = Binding;
                 String url;
                 if (Url == null)
                     url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
                 else
                     url = Url;
                 var startTime = DateUtilities.Now();
                 try { 
                     log.Debug("[CLIENT] [GetAccountPermissionByPath] calling");
                     ClientsProfiler.CallingApi(api); 
                     WCFCallInfo wcfCallInfo = new WCFCallInfo();
                     wcfCallInfo.ServiceUrl = url;
                     wcfCallInfo.MethodName = "GetAccountPermissionByPath";
                     wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                     List<WCFCallParameterInfo> parameterList = new List<WCFCallParameterInfo>();
                     
                        WCFCallParameterInfo pUserContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                        parameterList.Add(pUserContext);
                    
                        // path and accountId are both strings, so swapping them at a call site
                        // still compiles but sends each value under the other parameter's name.
                        WCFCallParameterInfo pPath = new WCFCallParameterInfo("path", typeof(System.String), path);
                        parameterList.Add(pPath);
                    
                        WCFCallParameterInfo pAccountId = new WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                        parameterList.Add(pAccountId);
                    
 
                     wcfCallInfo.ParameterInfos = parameterList.ToArray();
                     // The result is cast to FolderPermission, the same type the WithAccess
                     // methods take as a filter. It can therefore be passed straight back to
                     // GetAllEffectiveUsersWithAccess or GetAllGroupsWithAccess.
                     return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)WCFCallHelper.MakeWCFCall(wcfCallInfo);
                 } 
                 catch (Exception ex) {
                     log.Error(ex, "[CLIENT] [GetAccountPermissionByPath] error calling"); 
                     // Failures of this lookup surface to the caller as exceptions. No default
                     // FolderPermission is returned on error.
                     throw; 
                 }
                 finally {
                 log.Debug("[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    ClientsProfiler.Done(api); 
                 }
        }
    }
}
