/*
 * Client-side proxy methods that each forward one remote operation to the contract service through
 * a generic WCF call helper, wrapping the call with profiler bookkeeping and timed debug logging.
 * Each method opens a profiler entry, resolves the endpoint URL from the instance Url or from the
 * factory base URL, and records a start time. It then builds a WCFCallInfo holding the operation
 * name, expected return type and an ordered list of named, typed parameters, hands it to
 * WCFCallHelper.MakeWCFCall and casts the result. Failures are logged and rethrown, and a finally
 * block always logs the elapsed seconds and closes the profiler entry. The methods share only the
 * instance Url and Binding properties, the class-level log and the static factory defaults, so
 * they can be called in any order.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    
    
    /// <summary>
    /// A proxy for the ContractService.
    /// </summary>
    public partial class ContractServiceClient {
        
        /// <summary>
        /// Calls GetAllEffectiveUsersIDsWithAccess (the method).
        /// <br/>
        /// <br/>Returns a value of type string[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <param name="permission">
        /// Data type: permission (FolderPermission), The permission.
        ///</param>
        /// <returns>
        /// Returns a value of type string[].
        ///</returns>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // The profiler entry is created before the try so that the finally block can always
            // close it with Done, whether the remote call returns or throws. The interface name
            // and operation name passed here only label the entry and are not used to route the
            // call.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccess");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            // A non-null instance Url wins outright. Otherwise the factory base URL and
            // "ContractService" are joined by plain string concatenation with no separator
            // inserted, so whatever BaseUrl ends with decides the joint. A BaseUrl ending in a
            // slash yields that URL followed directly by ContractService.
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            // The start time is taken outside the try so the finally block can compute the
            // duration even when building the call info or the call itself fails.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                // This marks the profiler entry as being in the remote call. It pairs with the
                // CreateApiCall above and the Done in the finally, so every entry opened here is
                // closed exactly once per invocation.
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsersIDsWithAccess";
                // The return type recorded here must agree with the cast on the return statement
                // below. Changing one without the other makes the helper and the caller disagree
                // about the result type.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The type recorded is the declared parameter type AbstractUserContext, not the
                // runtime type of the object passed, so any subclass instance is described to the
                // helper by the abstract type.
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                TorveNor.Net.WCFCallParameterInfo parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                paramList.Add(parameterInfo2);
                // The parameter array keeps the insertion order userContext, folderId, permission,
                // which matches the method signature. Adding, removing or reordering entries
                // changes what the helper is told about the operation.
                callInfo.ParameterInfos = paramList.ToArray();
                // A null result passes through the array cast as null. A result of any other type
                // makes the cast throw inside the try, so it is logged by the catch below and
                // rethrown like a transport failure.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                // Every exception type is caught, including cast failures, and logged with the
                // operation tag. The bare throw then rethrows the same exception with its original
                // stack trace, so callers see exactly what the helper or cast raised.
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                // The elapsed time is the difference of two DateUtilities.Now readings, in seconds
                // rounded to two decimal places. For example, a call lasting 1.2345 seconds logs
                // "1.23s". This runs after success and after failure alike.
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllEffectiveUsers (the method).
        /// 
        /// <br/>Returns a value of type Account[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type Account[].
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // The profiler entry name differs from the preceding method only in the operation
            // name. That string is what separates the two operations in profiler output, so
            // copying a method without changing it merges their statistics.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsers");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsers";
                // Unlike the IDs variants, this operation declares Account[] as its return type.
                // The cast on the return statement below has to be kept in step with this value.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                // Only two parameters are sent, userContext and folderId, with no permission
                // filter. The parameter list is therefore one entry shorter than in the WithAccess
                // operations.
                callInfo.ParameterInfos = paramList.ToArray();
                // The helper's object result is cast to Account[]. A null result stays null, and
                // any other type throws inside the try, where it is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsers] error calling");
                throw;
            }
            finally
            {
                // The finally block closes the profiler entry after writing the timing line. As a
                // result, a failed call still produces both the error log and the END line with
                // its duration.
                log.Debug("[CLIENT] [GetAllEffectiveUsers] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllEffectiveUsersIDs (the method).
        /// <br/>
        /// <br/>Returns a value of type string[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type string[].
        ///</returns>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // This operation takes the same two arguments as GetAllEffectiveUsers but asks for
            // string[] instead of Account[]. The operation name in this profiler label and in
            // callInfo.MethodName is the only thing selecting which remote operation runs.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDs");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            // The URL is resolved again on every call, not cached. Changing the instance Url
            // between calls therefore redirects the next call immediately, and a null Url falls
            // back to whatever the factory BaseUrl holds at that moment.
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllEffectiveUsersIDs";
                // The return type is string[], matching the cast below. The helper receives this
                // type so it knows what the result should deserialize to.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                // ToArray copies the list into a fixed array for the call info. The order is
                // userContext then folderId, mirroring the signature.
                callInfo.ParameterInfos = paramList.ToArray();
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done is called in the finally, so the profiler entry opened at the start of this
                // method is closed even when MakeWCFCall or the cast throws.
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllGroupsWithAccess (the method).
        /// 
        /// <br/>Returns a value of type Group[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <param name="permission">
        /// Data type: permission (FolderPermission), The permission.
        ///</param>
        /// <returns>
        /// Returns a value of type Group[].
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // This is the first of the group operations. It has the same three-argument shape as
            // GetAllEffectiveUsersIDsWithAccess, but is labelled and dispatched under
            // GetAllGroupsWithAccess.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccess");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsWithAccess";
                // The result type is Group[], not Account[] or string[]. This value and the cast
                // on the return statement must name the same array type.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                // The permission value is sent with its declared type FolderPermission as the
                // third parameter, after userContext and folderId, matching the method signature
                // order.
                TorveNor.Net.WCFCallParameterInfo parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                paramList.Add(parameterInfo2);
                callInfo.ParameterInfos = paramList.ToArray();
                // The helper result is cast to Group[]. Null passes through unchanged, and a
                // mismatched type throws inside the try, where it is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                // The error line carries the operation tag, so a failure in this method can be
                // told apart in the log from one in the other operations sharing the same message
                // format.
                log.Error(e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllGroupsIDsWithAccess (the method).
        /// <br/>
        /// <br/>Returns a value of type string[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <param name="permission">
        /// Data type: permission (FolderPermission), The permission.
        ///</param>
        /// <returns>
        /// Returns a value of type string[].
        ///</returns>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission) {
            // This three-argument operation takes the same parameters as GetAllGroupsWithAccess
            // but returns string[] instead of Group[]. Only the operation name string tells the
            // helper which of the two to run.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccess");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            // The fallback endpoint is the same ContractService URL used by every method in this
            // class, so all operations reach one service unless the instance Url is set.
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsIDsWithAccess";
                // string[] is both the declared return type passed to the helper and the cast
                // target below. The two must change together.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                TorveNor.Net.WCFCallParameterInfo parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
                // The permission entry is added last, giving three parameters in signature order.
                paramList.Add(parameterInfo2);
                callInfo.ParameterInfos = paramList.ToArray();
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                throw;
            }
            finally
            {
                // The END line uses the same format as the other operations. The rounding to two
                // decimals means very fast calls can log as "0s".
                log.Debug("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllGroups (the method).
        /// 
        /// <br/>Returns a value of type Group[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type Group[].
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // This operation takes userContext and folderId only, with no permission filter, and
            // returns Group[]. Its profiler label is the bare operation name.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroups");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            // A non-null instance Url replaces the whole endpoint, including the ContractService
            // suffix. It must therefore already be the complete service address.
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroups] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroups";
                // The declared result type is Group[], which the cast on the return statement
                // relies on.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                callInfo.ParameterInfos = paramList.ToArray();
                // A null result is returned as null. A result of another type throws on the cast
                // inside the try and is logged with this operation's tag before being rethrown.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroups] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroups] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllGroupsIDs (the method).
        /// <br/>
        /// <br/>Returns a value of type string[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type string[].
        ///</returns>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // This two-argument operation returns string[], the ID-list counterpart of
            // GetAllGroups. Only this label and callInfo.MethodName distinguish it from that
            // method.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDs");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            // The start time is captured immediately before the try, so the logged duration covers
            // the debug log, the profiler notification, the call-info construction and the remote
            // call itself.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsIDs";
                // string[] here must stay aligned with the cast on the return statement below.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                // Two parameters, userContext then folderId, make up the parameter array.
                callInfo.ParameterInfos = paramList.ToArray();
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllGroupsIDs] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllGroupsIDs] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closing the profiler entry in the finally guarantees one Done for each
                // CreateApiCall made at the top of this method.
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllUsers (the method).
        /// 
        /// <br/>Returns a value of type Account[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type Account[].
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // This operation takes userContext and folderId and returns Account[]. It has the same
            // shape as GetAllEffectiveUsers but is dispatched under GetAllUsers.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsers");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsers] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsers";
                // Account[] is declared as the result type, which the cast on the return statement
                // depends on.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                callInfo.ParameterInfos = paramList.ToArray();
                // The cast to Account[] happens inside the try. A wrong result type is therefore
                // reported through the same error log and rethrow as a failed remote call.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsers] error calling");
                throw;
            }
            finally
            {
                // The duration is logged whether the call succeeded or threw, so a slow failure
                // still shows its elapsed time.
                log.Debug("[CLIENT] [GetAllUsers] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllUsersIDs (the method).
        /// <br/>
        /// <br/>Returns a value of type string[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="folderId">
        /// Data type: folderId (string), The folder id.
        ///</param>
        /// <returns>
        /// Returns a value of type string[].
        ///</returns>
        public virtual string[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // This two-argument operation returns string[], the ID counterpart of GetAllUsers.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDs");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersIDs";
                // The declared return type string[] and the cast on the return statement below
                // must match.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
                paramList.Add(parameterInfo1);
                callInfo.ParameterInfos = paramList.ToArray();
                // A null result is returned unchanged. A result that is not a string array throws
                // on the cast and is logged and rethrown by the catch.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllUsersIDs] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllUsersIDs] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAllFolderPermissions (the method).
        /// 
        /// <br/>Returns a value of type DataPair[].
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <returns>
        /// Returns a value of type DataPair[].
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] GetAllFolderPermissions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // This is the only operation in the class that takes no folder id or path. It sends
            // userContext alone and returns DataPair[].
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllFolderPermissions");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllFolderPermissions] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllFolderPermissions";
                // DataPair[] is declared as the return type and matches the cast on the return
                // statement below.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                // The parameter array holds a single entry, userContext, because this operation
                // has no other arguments.
                callInfo.ParameterInfos = paramList.ToArray();
                // The helper result is cast to DataPair[]. A mismatched type throws inside the try
                // and goes through the error log and rethrow.
                return ((TorveNor.ServiceLayer.Services.ContextData.DataPair[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllFolderPermissions] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllFolderPermissions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAccountPermissionByPath (the method).
        /// 
        /// <br/>Returns a value of type FolderPermission.
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="path">
        /// Data type: path (string), The path.
        ///</param>
        /// <param name="accountId">
        /// Data type: accountId (string), The account id.
        ///</param>
        /// <returns>
        /// Returns a value of type FolderPermission.
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            // This operation addresses its target by path and accountId instead of folderId, and
            // returns a single FolderPermission instead of an array.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountPermissionByPath");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountPermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAccountPermissionByPath";
                // The return type is the single FolderPermission type, not an array. The cast on
                // the return statement below converts the helper's object result to it.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                // The second parameter is named path, not folderId, and the third is accountId.
                // Both are strings, added in the signature's order after userContext.
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                paramList.Add(parameterInfo1);
                TorveNor.Net.WCFCallParameterInfo parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                paramList.Add(parameterInfo2);
                callInfo.ParameterInfos = paramList.ToArray();
                // The helper's object result is converted to FolderPermission. A result of a
                // different type throws inside the try and is logged and rethrown.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                // The error line carries this operation's tag, which separates it in the log from
                // GetAccountEffectivePermissionByPath, whose arguments and return type are
                // identical.
                log.Error(e, "[CLIENT] [GetAccountPermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountPermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
        
        /// <summary>
        /// Calls GetAccountEffectivePermissionByPath (the method).
        /// 
        /// <br/>Returns a value of type FolderPermission.
        /// 
        /// </summary>
        /// <param name="userContext">
        /// Data type: userContext (User), The user context.
        ///</param>
        /// <param name="path">
        /// Data type: path (string), The path.
        ///</param>
        /// <param name="accountId">
        /// Data type: accountId (string), The account id.
        ///</param>
        /// <returns>
        /// Returns a value of type FolderPermission.
        ///</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId) {
            // This operation has the same path and accountId arguments and the same
            // FolderPermission result as GetAccountPermissionByPath. The operation name in this
            // label and in callInfo.MethodName is the only difference between the two.
            string profilerCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermissionByPath");
            System.ServiceModel.Channels.Binding tempBinding;
            if ((this.Binding == null)) tempBinding = TorveNor.ServiceClientFactory.Binding; else tempBinding = this.Binding;
            string url;
            if ((this.Url == null)) url = (TorveNor.ServiceClientFactory.BaseUrl + "ContractService"); else url = this.Url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermissionByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerCallId);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAccountEffectivePermissionByPath";
                // FolderPermission is declared as the single-value return type, matching the
                // conversion on the return statement below.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo parameterInfo0 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramList.Add(parameterInfo0);
                TorveNor.Net.WCFCallParameterInfo parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                paramList.Add(parameterInfo1);
                TorveNor.Net.WCFCallParameterInfo parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
                // Three parameters are sent in signature order: userContext, path, accountId.
                paramList.Add(parameterInfo2);
                callInfo.ParameterInfos = paramList.ToArray();
                // The result conversion runs inside the try, so a mismatched result type is logged
                // with this operation's tag and rethrown to the caller.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done closes the profiler entry opened at the top of this method, on both the
                // success and the failure path.
                TorveNor.ClientsProfiler.Done(profilerCallId);
            }
        }
    }
}
