/*
 * Client-side wrappers that send folder permission requests to the application store service and
 * return what comes back. Each method resolves the endpoint URL and describes its arguments as
 * name, type and value entries in a WCFCallInfo. It then hands that object to
 * WCFCallHelper.MakeWCFCall. The only shared state is read at call time: the instance Url, Binding
 * and log, plus the static ServiceClientFactory and ClientsProfiler, and no method depends on
 * another having run first. Every call sits inside profiler bookkeeping and a try/catch/finally,
 * so failures are logged and rethrown unchanged. Setters and revokers return nothing, and getters
 * cast the helper's result to their declared return type.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    
    
    public partial class ApplicationStoreServiceClient
    {
        
        /// <summary>
        /// Sends the RevokeAccountPermission operation with the context, folder id and account id,
        /// and returns once the remote call completes. No value comes back, so
        /// WCFCallInfo.ReturnType is left unset here. The method is virtual, so a subclass can
        /// replace the whole remote round trip.
        /// </summary>
        public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            // The profiler entry is created before the try block, so if this line throws, neither
            // CallingApi nor Done runs. Once it succeeds, the finally block calls Done with this
            // same id whether the call returns or throws.
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // A null Url falls back to the factory's base URL plus the fixed service path. The
            // concatenation adds no separator, so a BaseUrl of "X/" gives
            // "X/ApplicationStoreService". A null BaseUrl gives just "ApplicationStoreService",
            // because C# treats a null string operand as empty. Url is read on every call, so
            // changing it affects only later calls.
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            // Captured before the try so the finally block can measure the elapsed time on both
            // the success path and the failure path.
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [RevokeAccountPermission] calling");
                // Marks the profiler entry as in progress after the debug log and before any call
                // data is built, so profiled time includes building the request.
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is a hand-written literal that matches both this method's
                // name and the name passed to CreateApiCall. Renaming one without the others makes
                // the profiler, the logs and the request disagree.
                callInfo.MethodName = "RevokeAccountPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each argument is described by its name, an explicitly given type and its value.
                // Because the type comes from typeof rather than from the value, a null
                // userContext still carries the AbstractUserContext type.
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _accountIdInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(_accountIdInfo);
                // The descriptors are added in signature order and frozen into an array, so the
                // array order is the order in which the helper receives the arguments.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Any exception raised by the helper, whether from the transport or from the
                // remote side, goes to the catch block. Whatever the helper returns is discarded
                // here.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Returning from inside try still runs the finally block, so the END log and Done
                // happen exactly once on success as well.
                return;
            }
            catch (System.Exception ex) {
                // Logs the failure together with the exception. The bare throw then rethrows the
                // original exception object with its stack trace intact, so callers see the same
                // exception type the helper raised.
                this.log.Error(ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals with Math.Round's default
                // midpoint-to-even rule, so 0.125 logs as "0.12s" and 1.236 as "1.24s". The double
                // is formatted with the current culture, so the decimal separator may be a comma.
                this.log.Debug(("[CLIENT] [RevokeAccountPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Closes the profiler entry on both success and failure. It runs after the END log
                // line, so a throwing logger would keep this line from running.
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Mirrors RevokeAccountPermission step for step. The only differences are the operation
        /// name used in the profiler entry, the logs and the call info, and the third argument,
        /// which is sent under the name groupId.
        /// </summary>
        public virtual void RevokeGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeGroupPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // This literal, the CreateApiCall name and the log prefixes all say
                // RevokeGroupPermission, and they have to be edited together if the operation is
                // renamed.
                callInfo.MethodName = "RevokeGroupPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                // The group id descriptor uses the literal name groupId and the type string. Both
                // are written by hand, so a change to the parameter's name or type needs a
                // matching change here.
                TorveNor.Net.WCFCallParameterInfo _groupIdInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(_groupIdInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                // Exits with no result. The finally block still records the timing and closes the
                // profiler entry.
                return;
            }
            catch (System.Exception ex) {
                // The bracketed operation name in the error and END lines is the only thing that
                // tells this group revoke apart from the account revoke in the logs.
                this.log.Error(ex, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [RevokeGroupPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Sends a FolderPermission for one account on one folder as four arguments and returns
        /// nothing. The permission value is passed through as given, with no client-side check of
        /// its value.
        /// </summary>
        public virtual void SetAccountPermission(AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            // Timing starts after the URL is resolved, so the logged duration covers building the
            // request and the remote call, not the endpoint lookup.
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SetAccountPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _accountIdInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(_accountIdInfo);
                // permissionType is described with its FolderPermission type and appended last,
                // after the two ids, which keeps the descriptor order the same as the signature
                // order.
                TorveNor.Net.WCFCallParameterInfo _permissionTypeInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameterInfos.Add(_permissionTypeInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's return value is ignored, so success is signalled only by the
                // absence of an exception.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (System.Exception ex) {
                // A failed set is logged under SetAccountPermission and rethrown, so the caller
                // decides whether to retry or report.
                this.log.Error(ex, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [SetAccountPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission. It has the same four-argument shape, with
        /// groupId in third position and the FolderPermission value last.
        /// </summary>
        public virtual void SetGroupPermission(AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SetGroupPermission";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                // groupId occupies the same slot that accountId has in SetAccountPermission. Only
                // the descriptor name and the operation name differ between the two requests.
                TorveNor.Net.WCFCallParameterInfo _groupIdInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(_groupIdInfo);
                // The permission descriptor is named permissionType, matching this method's
                // parameter. The access-list queries further down use the name permission instead.
                TorveNor.Net.WCFCallParameterInfo _permissionTypeInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
                parameterInfos.Add(_permissionTypeInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (System.Exception ex) {
                // Logged and rethrown unchanged, so nothing is swallowed and the caller receives
                // the helper's exception.
                this.log.Error(ex, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [SetGroupPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Reads the FolderPermission sent back for one account on one folder. The request carries
        /// the same three arguments as RevokeAccountPermission, but this call sets a ReturnType and
        /// returns the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(AbstractUserContext userContext, string folderId, string accountId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAccountPermission";
                // ReturnType is set only by the methods that return a value, and it tells the
                // helper which type the reply should be read as. It is written separately from the
                // cast below, so the two have to be kept in step.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _accountIdInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(_accountIdInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's result is cast to FolderPermission inside the try block. If the
                // cast fails, that exception is logged and rethrown by the catch just like a
                // remote error.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetAccountPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Same request shape as GetAccountPermission, with only the operation name changed.
        /// Whatever makes a permission effective rather than direct is decided by the receiving
        /// operation, not by anything this client does differently.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, string folderId, string accountId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // This operation name is the sole difference in the request from
                // GetAccountPermission, so mistyping it would silently send the other query.
                callInfo.MethodName = "GetAccountEffectivePermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _accountIdInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(_accountIdInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Returns the cast result directly. The finally block logs the END line and closes
                // the profiler entry after the value has been produced.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetAccountEffectivePermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Takes no account id. Only the user context and the folder id are sent, so userContext is
        /// the only argument that names whose permission is being asked for.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetMyAccountEffectivePermission(AbstractUserContext userContext, string folderId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyAccountEffectivePermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetMyAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetMyAccountEffectivePermission";
                // The reply is read as FolderPermission, the same type as the other
                // single-permission getters.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                // Only two descriptors are added here, compared with three in the other getters,
                // and the list still follows the signature order.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetMyAccountEffectivePermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetMyAccountEffectivePermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Group version of GetAccountPermission. It returns the FolderPermission sent back for
        /// groupId on folderId, using the same three-argument request shape.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(AbstractUserContext userContext, string folderId, string groupId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetGroupPermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                // The third descriptor is named groupId, and it is the only argument-level
                // difference from the account getter.
                TorveNor.Net.WCFCallParameterInfo _groupIdInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(_groupIdInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Same cast inside try as the other getters, so a failed conversion is reported
                // through the same error log and rethrow.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetGroupPermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission. The request matches
        /// GetGroupPermission except for the operation name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, string folderId, string groupId) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermission");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                // The operation name is again the only thing that separates this
                // effective-permission query from the direct one for groups.
                callInfo.MethodName = "GetGroupEffectivePermission";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _groupIdInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(_groupIdInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The FolderPermission result is passed back unchanged after the cast, and no
                // local post-processing is applied.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetGroupEffectivePermission] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Asks for the accounts that hold a given FolderPermission on a folder and returns them as
        /// an Account array. The permission here is a filter argument sent to the service, not a
        /// value being stored.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccess");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetAllUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersWithAccess";
                // ReturnType is the array type itself, not the element type, and it matches the
                // cast below.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                // Here the FolderPermission argument is named permission rather than
                // permissionType as in the setters. The literal follows this method's own
                // parameter name.
                TorveNor.Net.WCFCallParameterInfo _permissionInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(_permissionInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // This is a reference-type cast, so a null result from the helper comes back as
                // null rather than as an exception. An empty answer may therefore reach callers as
                // null or as a zero-length array, depending on what the helper returns.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetAllUsersWithAccess] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
        
        /// <summary>
        /// Sends the same request as GetAllUsersWithAccess but reads the reply as an array of id
        /// strings instead of Account objects. The two requests differ only in operation name and
        /// ReturnType.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string clientCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(clientCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersIDsWithAccess";
                // Declaring string[] here is what makes the helper's result castable to string[]
                // below; the argument list matches GetAllUsersWithAccess exactly.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo _userContextInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(_userContextInfo);
                TorveNor.Net.WCFCallParameterInfo _folderIdInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(_folderIdInfo);
                TorveNor.Net.WCFCallParameterInfo _permissionInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(_permissionInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // As with the Account array, a null result passes through the cast as a null
                // string array.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception ex) {
                // Failures are logged under GetAllUsersIDsWithAccess, which keeps them apart from
                // the Account-returning query in the logs.
                this.log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                throw;
            }
            finally {
                this.log.Debug(("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // The last step of the call: after the END log, the profiler entry opened at the
                // start of the method is marked done.
                TorveNor.ClientsProfiler.Done(clientCallId);
            }
        }
    }
}
