/*
 * Client-side wrappers that turn folder permission and access-list queries into remote calls
 * through a generic WCF call helper. Each public virtual method resolves a binding and endpoint
 * URL, using the instance's Binding and Url and falling back to ServiceClientFactory when either
 * is null. It then packs its arguments into a WCFCallInfo and passes that to
 * WCFCallHelper.MakeWCFCall, casting the returned object to its declared result type. Around each
 * call the class shares the log and ClientsProfiler: a key is created first, CallingApi marks the
 * start, and Done is called in a finally block. The methods keep no state between calls, so they
 * can be called in any order.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Diagnostics;
using TorveNor;
using TorveNor.Utilities;
using System.Collections.Generic;
using System.ServiceModel.Description;
using TorveNor.ServiceLayer.Services.ResourceManagement;
using TorveNor.SL;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Asks the service for the permission recorded for one group on one folder and returns it
        /// unchanged. The three arguments are forwarded as-is, and this method does no null or
        /// format checks on folderId or groupId.
        /// </summary>
        public virtual FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            // The profiler key is created before the try block, so an exception thrown here or
            // during binding and URL resolution is not caught by the catch below, and Done is not
            // called for it.
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermission");
            // A per-instance Binding takes precedence; only a null value falls back to the
            // factory-wide binding shared by all clients that use ServiceClientFactory.
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            // Only null triggers the fallback, so an empty Url is used as it is. The fallback
            // appends the service name with no separator: a BaseUrl ending in ".../services/"
            // gives ".../services/ApplicationStoreService", so BaseUrl needs its trailing slash.
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            // The start time is taken just before the try so the finally block can always compute
            // the elapsed time, even if the call throws.
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupPermission] calling");
                // Marks the profiled call as in flight; the matching Done in the finally block
                // closes it whether the call succeeds or fails.
                ClientsProfiler.CallingApi(profilerKey);
                // The call descriptor carries everything MakeWCFCall receives: the target URL, the
                // operation name as a string, the expected return type and the ordered parameters.
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetGroupPermission";
                callInfo.ReturnType = typeof(FolderPermission);
            	// Parameters are added in the same order as this method's signature, each with its
            	// name, its declared type and its value.
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paramInfogroupId = new WCFCallParameterInfo("groupId",typeof(System.String), groupId);
                paramInfos.Add(paramInfogroupId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The helper returns an object, and the cast gives it the method's return type. A
                // null result passes through the cast as null. A result of any other type throws
                // InvalidCastException, which the catch below logs and rethrows.
                return (FolderPermission)WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                // The exception is logged with the operation name and then rethrown with a bare
                // throw, which keeps the original stack trace, so callers still receive the remote
                // or cast failure itself.
                log.Error(ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure. The elapsed time is rounded to two decimals,
                // so a call that took 1.234 seconds logs "1.23s".
                log.Debug("[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Same request shape as GetGroupPermission with the same three arguments. Only the
        /// operation name sent to the helper differs, so the result depends on how the service
        /// handles this name.
        /// </summary>
        public virtual FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String groupId)
        {
            // The profiler key uses this operation's own name, so its timings are tracked apart
            // from GetGroupPermission.
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermission");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            // Resolved on every call rather than cached, so a change to Url or to
            // ServiceClientFactory.BaseUrl affects the next call through this method.
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGroupEffectivePermission] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                // This string is the only value in the descriptor that differs from
                // GetGroupPermission's, so it must stay in step with the operation name the
                // service exposes.
                callInfo.MethodName = "GetGroupEffectivePermission";
                callInfo.ReturnType = typeof(FolderPermission);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paramInfogroupId = new WCFCallParameterInfo("groupId",typeof(System.String), groupId);
                paramInfos.Add(paramInfogroupId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // Returns the helper's result after casting it to FolderPermission; failures go
                // through the catch below.
                return (FolderPermission)WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally
            {
                // The end log entry and Done are written even when the call throws, so every
                // successful CallingApi is balanced by a Done.
                log.Debug("[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Returns full Account objects for the folder and the given permission. It sends the same
        /// three parameters as GetAllUsersIDsWithAccess, which returns only identifiers.
        /// </summary>
        public virtual Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            // Each call creates a fresh profiler key, so concurrent calls to this method are
            // profiled separately.
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersWithAccess";
                // ReturnType and the cast in the return statement both name Account[]. If the
                // result type changes, both must change together, or the cast will throw.
                callInfo.ReturnType = typeof(Account[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                // The permission's type is passed explicitly as FolderPermission instead of being
                // read from the value, so the descriptor's type does not depend on the runtime
                // value.
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // An empty array from the service is returned as an empty array, and null is
                // returned as null. No conversion is done here.
                return (Account[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                // Logged at error level before the rethrow, so a failure appears in this client's
                // log even if the caller catches it.
                log.Error(ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// The identifier-only counterpart of GetAllUsersWithAccess: the same folder and permission
        /// inputs, but the result is cast to a string array.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            // The same URL rule as the other methods applies, so all operations in this class
            // share one endpoint unless Url is set.
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersIDsWithAccess";
                // The declared return type is string[], so the helper is expected to produce an
                // array of strings and not Account objects.
                callInfo.ReturnType = typeof(System.String[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The cast to string[] is the only step that shapes the result; the strings are
                // returned unchanged.
                return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Returns Account objects for users with the given permission on the folder, using the
        /// operation name for effective access. The inputs match GetAllUsersWithAccess, and only
        /// the operation name tells the two requests apart.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            // With Url null and BaseUrl unchanged, this call reaches the same endpoint as every
            // other method in the class.
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation is selected by this string alone, since the parameters and return
                // type are the same as in GetAllUsersWithAccess.
                callInfo.MethodName = "GetAllEffectiveUsersWithAccess";
                callInfo.ReturnType = typeof(Account[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The cast to Account[] mirrors the ReturnType set above.
                return (Account[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                throw;
            }
            finally
            {
                // The elapsed time covers parameter packing, the remote call and the cast, because
                // the timer starts before the try.
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// The identifier-only counterpart of GetAllEffectiveUsersWithAccess. It sends the same
        /// three parameters and casts the result to a string array.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            // The binding and endpoint chosen above are not sent with the descriptor; only the url
            // string goes into callInfo.ServiceUrl.
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsersIDsWithAccess";
                // ReturnType and the final cast both use string[], so they must change together.
                callInfo.ReturnType = typeof(System.String[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The result is returned after the cast, and null passes through as null.
                return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                // The rethrow keeps the original exception type, so callers can still tell a
                // communication failure from a cast failure.
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Unlike the "WithAccess" methods, this one takes no permission argument. It sends only
        /// the user context and the folder id, and returns Account objects.
        /// </summary>
        public virtual Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsers");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            // The timer starts after the binding and URL are resolved, so the logged duration
            // leaves out that setup.
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsers] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsers";
                callInfo.ReturnType = typeof(Account[]);
            	// Only two parameters are registered here, in signature order: userContext, then
            	// folderId.
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // Any object that is not an Account array makes the cast throw, and the catch
                // below logs and rethrows it.
                return (Account[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// The identifier-only counterpart of GetAllEffectiveUsers, taking the same two arguments
        /// and returning strings.
        /// </summary>
        public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDs");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                // Debug entries are tagged with the operation name so start, error and end lines
                // for one call can be matched in the log.
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsersIDs";
                callInfo.ReturnType = typeof(System.String[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                // The folder id is the last and only other parameter; no permission filter is sent
                // for this operation.
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The cast to string[] matches the ReturnType above, and an empty result stays an
                // empty array.
                return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Returns Group objects for the folder and the given permission; it is the group
        /// counterpart of GetAllUsersWithAccess, with the same inputs.
        /// </summary>
        public virtual Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsWithAccess";
                // The declared result is Group[], which matches the cast in the return statement.
                callInfo.ReturnType = typeof(Group[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                // The permission filter goes last, after the context and the folder id, the same
                // order as in the signature.
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The helper's result is cast to Group[] and returned; a wrong type throws into
                // the catch below.
                return (Group[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// The identifier-only counterpart of GetAllGroupsWithAccess, with the same three inputs
        /// and a string array as result.
        /// </summary>
        public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, FolderPermission permission)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccess");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsIDsWithAccess";
                // ReturnType string[] and the cast in the return statement must stay in step.
                callInfo.ReturnType = typeof(System.String[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                WCFCallParameterInfo paraminfopermission = new WCFCallParameterInfo("permission",typeof(FolderPermission), permission);
                paramInfos.Add(paraminfopermission);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The group identifiers are returned exactly as the helper provides them,
                // including an empty array or null.
                return (System.String[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilerKey);
            }
        }

        /// <summary>
        /// Returns Group objects for the folder without a permission argument. It sends the same
        /// two parameters as GetAllEffectiveUsers.
        /// </summary>
        public virtual Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            String profilerKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroups");
            Binding binding = Binding;
        	if(binding == null)
            {
                 binding = ServiceClientFactory.Binding;
            }
            String url = Url;
            if(url == null)
            {
                url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            }
            IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(binding,new EndpointAddress(url));
            DateTime wcfCallStart = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroups] calling");
                ClientsProfiler.CallingApi(profilerKey);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is the only thing that separates this request from other
                // two-parameter requests in this class that differ in result type.
                callInfo.MethodName = "GetAllGroups";
                callInfo.ReturnType = typeof(Group[]);
            	List<WCFCallParameterInfo> paramInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo paramInfouserContext = new WCFCallParameterInfo("userContext",typeof(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(paramInfouserContext);
                WCFCallParameterInfo paramInfofolderId = new WCFCallParameterInfo("folderId",typeof(System.String), folderId);
                paramInfos.Add(paramInfofolderId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The result is cast to Group[]; null passes through, and any other type throws
                // into the catch below.
                return (Group[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            {
                // The error is logged with this operation's tag and rethrown unchanged.
                log.Error(ex, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - wcfCallStart).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened by CreateApiCall for this call, on both
                // the success and the failure path.
                ClientsProfiler.Done(profilerKey);
            }
        }

    }
}
