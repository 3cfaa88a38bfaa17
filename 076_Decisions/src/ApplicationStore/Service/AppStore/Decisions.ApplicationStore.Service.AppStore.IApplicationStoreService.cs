/*
 * Client-side proxy methods that forward application store permission and access queries to a
 * remote WCF service, one method per operation. Each method runs the same sequence: open a
 * profiler entry, resolve the service address from the Url property or the factory base URL, start
 * a timer, and pack every argument with its name and declared type into a call description. That
 * description goes to the shared call helper, whose untyped result is cast back to the method's
 * return type. Once the try is entered, failures are logged and rethrown unchanged, and the
 * finally block logs the elapsed time and closes the profiler entry. The Url, Binding and log
 * members are instance state read by every method.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceClient {
        
        /// <summary>
        /// Sends userContext, path and accountId to the remote operation of the same name and
        /// returns the reply as a FolderPermission. No argument is checked here, so null or empty
        /// values are forwarded exactly as given. The method is virtual, so a subclass can replace
        /// the whole remote call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            // The profiler entry is opened before anything else. Its id is kept in a local and
            // later passed to CallingApi and Done, so the client stores nothing about the entry
            // between calls. The first argument is the full service interface name and the second
            // is the operation.
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            // The Url property is used whenever it is not null, even when it is an empty string;
            // only a null Url falls back to the factory. The fallback joins the two parts with no
            // separator, so a base of "svc/" gives "svc/ApplicationStoreService" while "svc" would
            // give "svcApplicationStoreService".
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            // Taken before the try, so the duration logged in the finally block covers the debug
            // log, the profiler call and the remote call together.
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                // Marks where the remote portion starts within the entry opened above. It sits
                // inside the try, so a failure from this point on still reaches Done in the
                // finally block.
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                // The operation is chosen by this plain string. Renaming the C# method changes
                // nothing on the wire, and a typo here calls a different operation or none.
                info.MethodName = "GetAccountEffectivePermissionByPath";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // Each parameter carries its name, its declared type and its value. The type is
                // given separately from the value, so it is known even when the value is null.
                // ToArray keeps the order of the Add calls: userContext, then path, then
                // accountId.
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // The helper returns an object that is cast to FolderPermission here. A result of
                // another type throws InvalidCastException inside the try, so it is logged and
                // rethrown like any remote failure.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the remote or cast error itself rather than a wrapper.
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two places with the default midpoint-to-even
                // rule, so 1.2345 s logs as 1.23s and 0.125 s as 0.12s. The number becomes text
                // through the current culture, which may use a comma as the decimal separator.
                log.Debug(("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                // Closes the profiler entry on both success and failure, pairing with the
                // CreateApiCall at the top of the method.
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Same shape as GetAccountEffectivePermissionByPath, except that the third argument is a
        /// group id sent under the name groupId and the operation name differs. The reply is again
        /// cast to FolderPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermissionByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            // A null Url falls back to the factory base URL plus the fixed service segment. This
            // is the same address every method in this class resolves.
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            // Read once here and once in the finally block, so the logged time is the gap between
            // two readings of the same clock.
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGroupPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                // Differs from GetGroupEffectivePermissionByPath only in this string and the
                // matching log and profiler labels. The parameters and return type are identical,
                // so swapping the string would call the other operation with no compile error.
                info.MethodName = "GetGroupPermissionByPath";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                // The name is sent as text beside the value, so renaming the C# parameter leaves
                // the wire name unchanged.
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                // Logs the exception object under this operation's tag, then rethrows. Nothing is
                // swallowed, and no fallback value is returned.
                log.Error(ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                throw;
            }
            finally {
                // Runs on both exits from the try, so a failed call still logs its duration. For
                // example, a call that fails after 30.004 s logs "30s", because the rounded value
                // 30 prints with no decimals.
                log.Debug(("[CLIENT] [GetGroupPermissionByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Sends the same three values as GetGroupPermissionByPath to the operation named
        /// GetGroupEffectivePermissionByPath and casts the reply to FolderPermission.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            // Resolved on every call rather than cached, so changing Url between calls takes
            // effect on the next one.
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGroupEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                // A fresh call description is built per invocation, so nothing from an earlier
                // call carries over into this one.
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetGroupEffectivePermissionByPath";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // Anything the helper throws, including remote faults, passes through the catch
                // below before reaching the caller.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                // Done runs even when the logging line above it succeeds after a failed call, so
                // every entry opened at the top is closed once the try has been entered.
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Returns Account objects for a path and a FolderPermission value. The permission is
        /// forwarded as a typed parameter, and the array comes back exactly as the helper produced
        /// it, with no filtering or sorting here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllUsersWithAccessByPath";
                // ReturnType tells the helper which type to produce. The cast on the return line
                // names the same type, and the two must change together, or the cast fails at run
                // time.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                // The third parameter is the FolderPermission value itself, declared with its own
                // type rather than converted to a string.
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // A null result passes the array cast unchanged, so callers can receive null
                // rather than an empty array.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                throw;
            }
            finally {
                // The log text starts with the same bracketed tags as the calling line, so the
                // start, error and end lines of one operation share a prefix.
                log.Debug(("[CLIENT] [GetAllUsersWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Same inputs as GetAllUsersWithAccessByPath, but the reply is typed as string[] and a
        /// different operation name is sent. The strings are returned exactly as the service sends
        /// them.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllUsersIDsWithAccessByPath";
                // ReturnType and the cast on the return line both say string[]. If only one of
                // them changes, every call fails with InvalidCastException.
                info.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                // The parameter is declared with the FolderPermission type even though the method
                // returns strings, so only the reply type differs from the Account[] variant.
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // An array of a different element type fails this cast, for example an Account[]
                // reply cast to string[], and the failure is logged and rethrown below.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                // The caller gets the original exception, so any retry or handling has to happen
                // above this method.
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Sends path and permission to GetAllEffectiveUsersWithAccessByPath and returns Account[].
        /// Apart from the operation name and log labels, it matches GetAllUsersWithAccessByPath
        /// step for step.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                // This name is the only thing that separates this request from the
                // GetAllUsersWithAccessByPath one.
                info.MethodName = "GetAllEffectiveUsersWithAccessByPath";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // Cast the same way as the other Account[] methods. A null reply reaches the
                // caller as null.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// ID-returning counterpart to GetAllEffectiveUsersWithAccessByPath, with the same three
        /// parameters in the same order.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllEffectiveUsersIDsWithAccessByPath";
                // The reply type is string[] here, while the Account[] sibling above uses the same
                // parameters.
                info.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // Returned as-is; duplicates or ordering in the array come from the service, not
                // from this method.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Takes only userContext and path. No permission is sent, so the request carries two
        /// parameters instead of three.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllEffectiveUsersByPath";
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                // The array holds two entries here, userContext then path, and no third parameter
                // is added for this operation.
                info.ParameterInfos = parameterInfos.ToArray();
                // Cast to Account[] like the permission-filtered variants, with the same null and
                // wrong-type behavior.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Two-parameter counterpart of GetAllEffectiveUsersByPath that returns string[] instead of
        /// Account[].
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllEffectiveUsersIDsByPath";
                // The reply type is string[], matching the cast on the return line below.
                info.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                // Only two parameter descriptions are packed, matching the method's two inputs.
                info.ParameterInfos = parameterInfos.ToArray();
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// Returns Group[] for a path and a permission value. The three parameters are packed the
        /// same way as in the user queries; only the operation name and the return type change.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllGroupsWithAccessByPath";
                // The element type changes to Group here, and the cast on the return line must
                // name Group[] as well.
                info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // A reply that is not a Group array throws InvalidCastException in the try block
                // and goes through the same log-and-rethrow path.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
        
        /// <summary>
        /// ID-returning counterpart of GetAllGroupsWithAccessByPath, taking the same userContext,
        /// path and permission.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            string temp_Decisions_Profiler_Id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding b;
            if ((Binding == null)) {
                b = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                b = Binding;
            }
            string c;
            if ((Url == null)) {
                c = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                c = Url;
            }
            System.DateTime _Log_startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(temp_Decisions_Profiler_Id);
                TorveNor.Net.WCFCallInfo info = new TorveNor.Net.WCFCallInfo();
                info.ServiceUrl = c;
                info.MethodName = "GetAllGroupsIDsWithAccessByPath";
                // The reply type is string[], as in the user-ID methods, so the result gives no
                // sign of whether the strings came from a group or a user query.
                info.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo wcfInfo_0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfos.Add(wcfInfo_0);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(wcfInfo_1);
                TorveNor.Net.WCFCallParameterInfo wcfInfo_2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                parameterInfos.Add(wcfInfo_2);
                info.ParameterInfos = parameterInfos.ToArray();
                // Returned as the helper produced it. A null reply stays null after the cast.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(info)));
            }
            catch (System.Exception ex) {
                log.Error(ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally {
                // Same two-decimal duration log as the other methods. A call that ends after 0.004
                // s logs "0s", because it rounds to zero.
                log.Debug(("[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " 
                                + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _Log_startTime).TotalSeconds, 2) + "s")));
                // Closes this operation's profiler entry, the last step before control returns or
                // the exception leaves the method.
                TorveNor.ClientsProfiler.Done(temp_Decisions_Profiler_Id);
            }
        }
    }
}
