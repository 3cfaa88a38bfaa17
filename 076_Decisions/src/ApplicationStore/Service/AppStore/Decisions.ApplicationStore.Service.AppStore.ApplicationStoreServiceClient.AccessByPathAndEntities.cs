/*
 * Client-side proxy methods that forward calls to the remote ApplicationStoreService operations
 * over a WCF helper, one method per operation. Every method follows the same sequence: register a
 * profiler entry, take a start time, resolve the endpoint URL from the instance or the factory
 * default, then pack the arguments into a WCFCallInfo. That call info, holding the operation name,
 * the expected return type and an ordered list of named, typed parameter descriptors, goes to
 * WCFCallHelper.MakeWCFCall, and the result is cast to the declared return type. Failures are
 * logged and rethrown unchanged, and a finally block always logs the elapsed seconds and closes
 * the profiler entry.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    public partial class ApplicationStoreServiceClient {
        
        /// <summary>
        /// Sends the userContext and path to the GetAllGroupsByPath operation and returns the
        /// result cast to a Group array. The method is virtual, so a subclass or test double can
        /// replace the remote call without touching the shared plumbing below.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            // The profiler entry is created before the try block, so if CreateApiCall itself
            // throws, neither the error log nor the finally block runs for this call. The returned
            // key is reused by CallingApi and Done, so all three calls refer to the same entry.
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding binding;
            string url;
            // The start time is taken before the binding and URL are resolved, so the duration
            // logged in the finally block covers the whole method, not just the remote call.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            // A Binding set on this instance takes precedence over the factory-wide default; only
            // a null value falls back.
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            // Only a null Url triggers the fallback, which is plain string concatenation with no
            // separator added. A BaseUrl ending in a slash therefore yields the service name as
            // its own last path segment, while one without a trailing slash has the name appended
            // directly to its final segment.
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetAllGroupsByPath] calling");
                // CallingApi sits inside the try, so Done in the finally block still runs for this
                // entry even if CallingApi or any later step throws.
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsByPath";
                // ReturnType is given as the declared array type so the helper knows the expected
                // result type. The cast on the return line must name the same type, or a mismatch
                // surfaces as an InvalidCastException in the catch block.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Group[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The descriptor records the declared parameter type through typeof, not the
                // runtime type of the value, so a derived user context instance is still described
                // as AbstractUserContext. The string literal, not the C# parameter name, is the
                // name the call info carries.
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // Descriptors are added in the same order as the method signature; ToArray below
                // keeps that order in ParameterInfos.
                TorveNor.Net.WCFCallParameterInfo pathParameter = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfoList.Add(pathParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // MakeWCFCall returns object, so the result is cast back. A null result passes
                // through the reference cast and is returned as null, while a non-null object of
                // another type throws and is handled by the catch block.
                return ((TorveNor.ServiceLayer.Services.Accounts.Group[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                // Every exception, including a failed cast or a failure while building the call
                // info, is logged with the operation tag before leaving the method.
                this.log.Error(e, "[CLIENT] [GetAllGroupsByPath] error calling");
                // A bare throw rethrows the original exception object with its stack trace intact,
                // so callers see the same exception type the helper or the cast raised.
                throw;
            }
            finally {
                // Runs on success and on failure alike. The elapsed TimeSpan is converted to
                // seconds and rounded to two decimals: for example, 1.23456 seconds is logged as
                // "1.23s", and an elapsed 0.5 seconds appears as "0.5s" because the double is
                // converted to text without trailing zeros.
                this.log.Debug((("[CLIENT] [GetAllGroupsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                // Closes the profiler entry opened by CreateApiCall. Because it sits in finally,
                // each entry that got past CreateApiCall is closed exactly once per call.
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Follows the same sequence as GetAllGroupsByPath with the same two parameters, but
        /// targets the GetAllGroupsIDsByPath operation and expects a string array instead of Group
        /// objects.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            // The interface name and the operation name passed here match the literals used in the
            // log tags and in callInfo.MethodName, so renaming the operation means updating all of
            // them together.
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            // Endpoint resolution is identical in every method of this class, so every operation
            // here resolves to the same ApplicationStoreService URL.
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllGroupsIDsByPath";
                // The declared return type here is string[], which the cast on the return line
                // repeats.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo pathParameter = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfoList.Add(pathParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The cast to string[] is a reference cast, so a null result from the helper comes
                // back to the caller as null rather than as an empty array.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally {
                // Same timing rule as the other methods: elapsed seconds rounded to two decimals,
                // logged even when the call failed.
                this.log.Debug((("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Same sequence and parameters as the group lookups, aimed at the GetAllUsersByPath
        /// operation and expecting an Account array back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersByPath";
                // The expected return type is the Account array; this and the cast below are the
                // only lines that differ from GetAllUsersIDsByPath apart from the operation name.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // The path descriptor is typed as string regardless of the value, so a null path
                // is still sent with a string type and a null value.
                TorveNor.Net.WCFCallParameterInfo pathParameter = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfoList.Add(pathParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // A result that is not an Account array raises InvalidCastException here, which
                // the catch block logs under the GetAllUsersByPath tag before rethrowing.
                return ((TorveNor.ServiceLayer.Services.Accounts.Account[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Same sequence with the GetAllUsersIDsByPath operation, taking the user context and path
        /// and expecting a string array.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAllUsersIDsByPath";
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo pathParameter = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfoList.Add(pathParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The returned array is handed straight to the caller without copying or checking.
                return ((string[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                // The profiler entry for GetAllUsersIDsByPath is closed here whether the call
                // returned or threw.
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Forwards a search with fourteen arguments to the SearchEntities operation and returns
        /// the result as an EntityHeaderData array. No argument is validated or defaulted on the
        /// client side, so null arrays, null nullable dates and any combination of flags are sent
        /// exactly as given.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchEntities");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SearchEntities";
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // Each of the fourteen descriptors below carries its literal name, its declared
                // type and its boxed value, added in signature order so ParameterInfos mirrors the
                // method's parameter list.
                TorveNor.Net.WCFCallParameterInfo textToSearchParameter = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                parameterInfoList.Add(textToSearchParameter);
                // The whole EntityTypeInfo array is passed as a single descriptor value, and a
                // null array is sent as null.
                TorveNor.Net.WCFCallParameterInfo entityTypeParameter = new TorveNor.Net.WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                parameterInfoList.Add(entityTypeParameter);
                // Boolean arguments are boxed into object for the descriptor, while the descriptor
                // type stays bool.
                TorveNor.Net.WCFCallParameterInfo excludeHiddenParameter = new TorveNor.Net.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                parameterInfoList.Add(excludeHiddenParameter);
                TorveNor.Net.WCFCallParameterInfo searchDescriptionParameter = new TorveNor.Net.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                parameterInfoList.Add(searchDescriptionParameter);
                // When createdBefore has no value, boxing the nullable yields a null object, but
                // the descriptor still records Nullable<DateTime> as its type, so the helper
                // receives both the missing value and its nullable type.
                TorveNor.Net.WCFCallParameterInfo createdBeforeParameter = new TorveNor.Net.WCFCallParameterInfo("createdBefore", typeof(System.Nullable<System.DateTime>), createdBefore);
                parameterInfoList.Add(createdBeforeParameter);
                TorveNor.Net.WCFCallParameterInfo createdAfterParameter = new TorveNor.Net.WCFCallParameterInfo("createdAfter", typeof(System.Nullable<System.DateTime>), createdAfter);
                parameterInfoList.Add(createdAfterParameter);
                TorveNor.Net.WCFCallParameterInfo createdByMeParameter = new TorveNor.Net.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                parameterInfoList.Add(createdByMeParameter);
                TorveNor.Net.WCFCallParameterInfo lastUpdatedByMeParameter = new TorveNor.Net.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                parameterInfoList.Add(lastUpdatedByMeParameter);
                // updatedAfter and notUpdatedAfter follow the same nullable rule as the created
                // dates: absent values travel as null with a Nullable<DateTime> type.
                TorveNor.Net.WCFCallParameterInfo updatedAfterParameter = new TorveNor.Net.WCFCallParameterInfo("updatedAfter", typeof(System.Nullable<System.DateTime>), updatedAfter);
                parameterInfoList.Add(updatedAfterParameter);
                TorveNor.Net.WCFCallParameterInfo notUpdatedAfterParameter = new TorveNor.Net.WCFCallParameterInfo("notUpdatedAfter", typeof(System.Nullable<System.DateTime>), notUpdatedAfter);
                parameterInfoList.Add(notUpdatedAfterParameter);
                // The tags array is sent as one descriptor; it is neither split nor copied here.
                TorveNor.Net.WCFCallParameterInfo tagsParameter = new TorveNor.Net.WCFCallParameterInfo("tags", typeof(string[]), tags);
                parameterInfoList.Add(tagsParameter);
                TorveNor.Net.WCFCallParameterInfo rootFolderIdParameter = new TorveNor.Net.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                parameterInfoList.Add(rootFolderIdParameter);
                // The optional FolderSearchType enum is boxed the same way as the nullable dates,
                // so an absent value is null while the descriptor type stays the nullable enum.
                TorveNor.Net.WCFCallParameterInfo folderSearchTypeParameter = new TorveNor.Net.WCFCallParameterInfo("folderSearchType", typeof(System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                parameterInfoList.Add(folderSearchTypeParameter);
                // ParameterInfos receives the fourteen descriptors in the order they were added,
                // matching the method signature.
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The result is cast to the EntityHeaderData array declared as ReturnType above;
                // null passes through unchanged.
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [SearchEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Takes the same fourteen search arguments as SearchEntities plus desiredResultCount and
        /// startFrom, sends them to the SearchPlatformEntity operation and returns a
        /// PlatformEntityData array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount, int startFrom) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            // The try body builds its descriptors exactly as SearchEntities does, then appends the
            // two integer arguments last.
            try {
                this.log.Debug("[CLIENT] [SearchPlatformEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SearchPlatformEntity";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                TorveNor.Net.WCFCallParameterInfo textToSearchParameter = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                parameterInfoList.Add(textToSearchParameter);
                TorveNor.Net.WCFCallParameterInfo entityTypeParameter = new TorveNor.Net.WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                parameterInfoList.Add(entityTypeParameter);
                TorveNor.Net.WCFCallParameterInfo excludeHiddenParameter = new TorveNor.Net.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                parameterInfoList.Add(excludeHiddenParameter);
                TorveNor.Net.WCFCallParameterInfo searchDescriptionParameter = new TorveNor.Net.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                parameterInfoList.Add(searchDescriptionParameter);
                TorveNor.Net.WCFCallParameterInfo createdBeforeParameter = new TorveNor.Net.WCFCallParameterInfo("createdBefore", typeof(System.Nullable<System.DateTime>), createdBefore);
                parameterInfoList.Add(createdBeforeParameter);
                TorveNor.Net.WCFCallParameterInfo createdAfterParameter = new TorveNor.Net.WCFCallParameterInfo("createdAfter", typeof(System.Nullable<System.DateTime>), createdAfter);
                parameterInfoList.Add(createdAfterParameter);
                TorveNor.Net.WCFCallParameterInfo createdByMeParameter = new TorveNor.Net.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                parameterInfoList.Add(createdByMeParameter);
                TorveNor.Net.WCFCallParameterInfo lastUpdatedByMeParameter = new TorveNor.Net.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                parameterInfoList.Add(lastUpdatedByMeParameter);
                TorveNor.Net.WCFCallParameterInfo updatedAfterParameter = new TorveNor.Net.WCFCallParameterInfo("updatedAfter", typeof(System.Nullable<System.DateTime>), updatedAfter);
                parameterInfoList.Add(updatedAfterParameter);
                TorveNor.Net.WCFCallParameterInfo notUpdatedAfterParameter = new TorveNor.Net.WCFCallParameterInfo("notUpdatedAfter", typeof(System.Nullable<System.DateTime>), notUpdatedAfter);
                parameterInfoList.Add(notUpdatedAfterParameter);
                TorveNor.Net.WCFCallParameterInfo tagsParameter = new TorveNor.Net.WCFCallParameterInfo("tags", typeof(string[]), tags);
                parameterInfoList.Add(tagsParameter);
                TorveNor.Net.WCFCallParameterInfo rootFolderIdParameter = new TorveNor.Net.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                parameterInfoList.Add(rootFolderIdParameter);
                TorveNor.Net.WCFCallParameterInfo folderSearchTypeParameter = new TorveNor.Net.WCFCallParameterInfo("folderSearchType", typeof(System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                parameterInfoList.Add(folderSearchTypeParameter);
                // desiredResultCount is boxed as an int with no range check, so zero or negative
                // values are sent as given.
                TorveNor.Net.WCFCallParameterInfo desiredResultCountParameter = new TorveNor.Net.WCFCallParameterInfo("desiredResultCount", typeof(int), desiredResultCount);
                parameterInfoList.Add(desiredResultCountParameter);
                // startFrom is likewise sent unchecked as the final descriptor, making it the
                // sixteenth entry in ParameterInfos.
                TorveNor.Net.WCFCallParameterInfo startFromParameter = new TorveNor.Net.WCFCallParameterInfo("startFrom", typeof(int), startFrom);
                parameterInfoList.Add(startFromParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The cast target is the PlatformEntityData array declared as ReturnType; any
                // other non-null result throws inside the try and is logged by the catch block.
                return ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally {
                // Rounding the elapsed seconds to two decimals means calls shorter than five
                // milliseconds log as "0s".
                this.log.Debug((("[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Sends a SystemFolder value to the GetSystemFolderID operation and returns the resulting
        /// string.
        /// </summary>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetSystemFolderID";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // The descriptor type is the SystemFolder type itself, and the enum value is boxed
                // when passed as the value.
                TorveNor.Net.WCFCallParameterInfo systemFolderParameter = new TorveNor.Net.WCFCallParameterInfo("systemFolder", typeof(TorveNor.ServiceLayer.Services.Folder.SystemFolder), systemFolder);
                parameterInfoList.Add(systemFolderParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The result is cast to string; a null result is returned as null.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Sends a folder ID and an array of EntityActionType values to the GetFolderViewData
        /// operation and returns a single FolderViewData object.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetFolderViewData";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // folderID is sent as a plain string descriptor with no local check for null.
                TorveNor.Net.WCFCallParameterInfo folderIDParameter = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameterInfoList.Add(folderIDParameter);
                // The actionTypes array travels as one descriptor typed as an EntityActionType
                // array; a null array is passed through as null.
                TorveNor.Net.WCFCallParameterInfo actionTypesParameter = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterInfoList.Add(actionTypesParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // A single object rather than an array is expected here, so ReturnType and the
                // cast both name FolderViewData.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Sends one entity ID to the GetEntityByID operation and returns a single
        /// EntityHeaderData.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntityByID");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetEntityByID";
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // Here the entityID descriptor is typed as string, whereas
                // GetEntitiesEnsuringPermission uses the same literal name with a string array
                // type.
                TorveNor.Net.WCFCallParameterInfo entityIDParameter = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parameterInfoList.Add(entityIDParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // A null result from the helper passes the reference cast and reaches the caller
                // as null.
                return ((TorveNor.Data.ORMapper.EntityHeaderData)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }

        /// <summary>
        /// Sends an array of IDs to the GetEntitiesEnsuringPermission operation and returns an
        /// EntityHeaderData array. The parameter keeps the singular name entityID even though it
        /// holds an array.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            string caller = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding binding;
            string url;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            if ((this.Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            if ((this.Url == null)) {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                url = this.Url;
            }
            try {
                this.log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(caller);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetEntitiesEnsuringPermission";
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfoList = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameter = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterInfoList.Add(userContextParameter);
                // The descriptor name matches the one used in GetEntityByID, but the declared type
                // is string[], so the helper receives the whole array as one value.
                TorveNor.Net.WCFCallParameterInfo entityIDParameter = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string[]), entityID);
                parameterInfoList.Add(entityIDParameter);
                callInfo.ParameterInfos = parameterInfoList.ToArray();
                // The result is cast to the EntityHeaderData array named as ReturnType; nothing on
                // the client side relates its length or order to the input array.
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception e) {
                this.log.Error(e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally {
                // The last proxy ends like every other one: elapsed time logged in seconds to two
                // decimals, then the profiler entry closed.
                this.log.Debug((("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(caller);
            }
        }
    }
}
