/*
 * Client-side proxy methods for the application store service, built the same way: each public
 * virtual method packs its arguments into a call description, passes it to a shared WCF call
 * helper, and casts the returned object to the method's declared result type. Each method follows
 * the same sequence. It opens a profiler entry, resolves the binding and the endpoint address from
 * the instance's Binding and Url or from the factory defaults, logs the start, and builds one
 * parameter record per argument in signature order. It then makes the call and, in a finally
 * block, logs the elapsed seconds and closes the profiler entry. Failures are logged at error
 * level and rethrown unchanged, so callers see the helper's own exception. The instance members
 * read are Binding, Url and log, and nothing is written back, so the order of calls does not
 * matter.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    
    
    public partial class ApplicationStoreServiceClient {

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="textToSearch">System.String</param>
        /// <param name="entityType">TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]</param>
        /// <param name="excludeHidden">System.Boolean</param>
        /// <param name="searchDescription">System.Boolean</param>
        /// <param name="createdBefore">System.Nullable<System.DateTime></param>
        /// <param name="createdAfter">System.Nullable<System.DateTime></param>
        /// <param name="createdByMe">System.Boolean</param>
        /// <param name="lastUpdatedByMe">System.Boolean</param>
        /// <param name="updatedAfter">System.Nullable<System.DateTime></param>
        /// <param name="notUpdatedAfter">System.Nullable<System.DateTime></param>
        /// <param name="tags">System.String[]</param>
        /// <param name="rootFolderId">System.String</param>
        /// <param name="folderSearchType">System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType></param>
        /// <param name="desiredResultCount">System.Int32</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[]</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount) {
            // The profiler returns an identifier for this invocation, keyed by the service
            // contract name and the operation name. The same identifier is passed to CallingApi at
            // the start of the try block and to Done in finally, so these three calls bracket one
            // invocation.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding actualBinding;
            // The binding is resolved on every call rather than cached, so assigning Binding on
            // this instance between calls takes effect on the next call. A null Binding falls back
            // to the factory-wide default.
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            // When Url is null, the address is the factory base URL with the service name appended
            // by plain concatenation, with no separator added. The base value must therefore
            // already end in whatever delimiter the endpoint path needs: a base ending in a slash
            // yields the service name as its last path segment, while a base without one runs the
            // two together.
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                // A non-null Url is taken as the whole address and no service name is appended, so
                // it must already point at this service's endpoint.
                actualUrl = this.Url;
            }
            // The endpoint address is built from actualUrl before the try block. If the address
            // cannot be parsed, the exception leaves the method without the error log line, and
            // the profiler entry opened above is never marked done.
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            // The start time is taken after the endpoint setup and before the try block. The
            // elapsed time logged in finally therefore covers parameter packing and the remote
            // call, but not profiler registration or address resolution.
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The calling log line is written before CallingApi, so a debug log shows the
                // attempt even if the profiler call itself throws.
                this.log.Debug("[CLIENT] [SearchPlatformEntity] calling");
                // CallingApi runs inside the try block, so if it throws, the exception is logged
                // as a call error and the finally block still closes the entry.
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                // Records are added in the same order as the method signature, fifteen for this
                // operation. The list is turned into an array for the call description, so the
                // helper receives a fixed, ordered set of entries.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each record carries the wire name as a string literal, the declared parameter
                // type from typeof, and the value as an object. Renaming the C# parameter would
                // not change the name sent, and the declared type is kept even when the caller
                // passes a subclass of AbstractUserContext or a null reference.
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // textToSearch is forwarded as given; a null or empty search text is not rejected
                // or trimmed on the client.
                TorveNor.SL.WCFCallParameterInfo param_textToSearch = new TorveNor.SL.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                parameterList.Add(param_textToSearch);
                TorveNor.SL.WCFCallParameterInfo param_entityType = new TorveNor.SL.WCFCallParameterInfo("entityType", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), entityType);
                parameterList.Add(param_entityType);
                TorveNor.SL.WCFCallParameterInfo param_excludeHidden = new TorveNor.SL.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                parameterList.Add(param_excludeHidden);
                TorveNor.SL.WCFCallParameterInfo param_searchDescription = new TorveNor.SL.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                parameterList.Add(param_searchDescription);
                // Boxing a Nullable<DateTime> that has no value produces a null reference, so the
                // explicit typeof is what keeps this record typed as a nullable date when
                // createdBefore is unset. A set value boxes as a plain DateTime.
                TorveNor.SL.WCFCallParameterInfo param_createdBefore = new TorveNor.SL.WCFCallParameterInfo("createdBefore", typeof(Nullable<System.DateTime>), createdBefore);
                parameterList.Add(param_createdBefore);
                TorveNor.SL.WCFCallParameterInfo param_createdAfter = new TorveNor.SL.WCFCallParameterInfo("createdAfter", typeof(Nullable<System.DateTime>), createdAfter);
                parameterList.Add(param_createdAfter);
                // The two "by me" flags are plain booleans with no notion of unset; false is
                // always sent explicitly.
                TorveNor.SL.WCFCallParameterInfo param_createdByMe = new TorveNor.SL.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                parameterList.Add(param_createdByMe);
                TorveNor.SL.WCFCallParameterInfo param_lastUpdatedByMe = new TorveNor.SL.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                parameterList.Add(param_lastUpdatedByMe);
                // updatedAfter and notUpdatedAfter follow the same nullable boxing rule as the
                // created dates, so each unset bound travels as a null value tagged with its
                // nullable type.
                TorveNor.SL.WCFCallParameterInfo param_updatedAfter = new TorveNor.SL.WCFCallParameterInfo("updatedAfter", typeof(Nullable<System.DateTime>), updatedAfter);
                parameterList.Add(param_updatedAfter);
                TorveNor.SL.WCFCallParameterInfo param_notUpdatedAfter = new TorveNor.SL.WCFCallParameterInfo("notUpdatedAfter", typeof(Nullable<System.DateTime>), notUpdatedAfter);
                parameterList.Add(param_notUpdatedAfter);
                // tags is passed through as the caller's array reference; null and empty arrays
                // are both forwarded without any check here.
                TorveNor.SL.WCFCallParameterInfo param_tags = new TorveNor.SL.WCFCallParameterInfo("tags", typeof(string[]), tags);
                parameterList.Add(param_tags);
                TorveNor.SL.WCFCallParameterInfo param_rootFolderId = new TorveNor.SL.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                parameterList.Add(param_rootFolderId);
                // An unset folderSearchType travels as a null object, with its nullable enum type
                // recorded alongside it, exactly like the date filters.
                TorveNor.SL.WCFCallParameterInfo param_folderSearchType = new TorveNor.SL.WCFCallParameterInfo("folderSearchType", typeof(Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType>), folderSearchType);
                parameterList.Add(param_folderSearchType);
                // desiredResultCount is not range-checked on the client, so zero or a negative
                // number reaches the helper unchanged.
                TorveNor.SL.WCFCallParameterInfo param_desiredResultCount = new TorveNor.SL.WCFCallParameterInfo("desiredResultCount", typeof(int), desiredResultCount);
                parameterList.Add(param_desiredResultCount);
                // The call description combines the resolved URL, the operation name, the expected
                // result type and the ordered parameter records. MakeWCFCall receives only this
                // object.
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                // The operation name is the same literal used in the profiler entry and in each
                // log line of this method, so all of them identify the call by one string.
                callInfo.MethodName = "SearchPlatformEntity";
                // The helper returns an object, so ReturnType tells it the expected type, and the
                // cast on the next line gives callers a typed array.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[]);
                callInfo.ParameterInfos = parameterList.ToArray();
                // Casting to an array type is a reference conversion. A null result is returned as
                // null, while an object of an incompatible type throws InvalidCastException, which
                // the catch block logs and rethrows.
                return ((TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                // Every exception raised inside the try block, including a failed cast, is logged
                // with the operation name before being rethrown.
                this.log.Error(ex, "[CLIENT] [SearchPlatformEntity] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers can catch the helper's exception types directly.
                throw;
            }
            finally {
                // The finally block runs on both return and exception, so each call that reached
                // the try gets one end line. Elapsed seconds are rounded to two places: 1.23456
                // seconds is logged as 1.23s, and Math.Round's default to-even midpoint rule turns
                // 0.125 into 0.12.
                this.log.Debug((("[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                // Done closes the profiler entry opened by CreateApiCall, after the end log line,
                // so the call is marked done on both the success and the failure path.
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="systemFolder">TorveNor.ServiceLayer.Services.Folder.SystemFolder</param>
        /// <returns>System.String</returns>
        public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {
            // The profiler entry is keyed by GetSystemFolderID under the same service contract
            // name as the other operations here.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding actualBinding;
            // The binding fallback is written out again in each of the ten methods rather than
            // shared, so a change to the fallback rule has to be repeated in every method.
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            // Each method appends the same service name, so all ten reach one endpoint unless Url
            // is set.
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            // The timer is read once here and once in finally, both times through
            // DateUtilities.Now, so the difference is taken on one clock.
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // systemFolder is recorded with its declared type SystemFolder, and its value is
                // boxed and forwarded without any check here.
                TorveNor.SL.WCFCallParameterInfo param_systemFolder = new TorveNor.SL.WCFCallParameterInfo("systemFolder", typeof(TorveNor.ServiceLayer.Services.Folder.SystemFolder), systemFolder);
                parameterList.Add(param_systemFolder);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetSystemFolderID";
                // The expected result is a string, so ReturnType and the cast below both use
                // string.
                callInfo.ReturnType = typeof(string);
                callInfo.ParameterInfos = parameterList.ToArray();
                // A null result comes back to the caller as null, while a non-string result fails
                // the cast with InvalidCastException and is logged and rethrown.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                // The error line names this operation so failures can be told apart from the other
                // methods' failures in the log.
                this.log.Error(ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                // Done runs even when the cast or the helper throws, so the profiler never holds
                // this entry open after the method exits through the try block.
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderID">System.String</param>
        /// <param name="actionTypes">TorveNor.ServiceLayer.Actions.EntityActionType[]</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.FolderViewData</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            // Opens the profiler entry for GetFolderViewData. The sequence that follows matches
            // the other methods; only the three parameter records and the result type differ.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // Each method logs a start line and an end line with the operation name in
                // brackets, which lets the two be paired when reading a debug log.
                this.log.Debug("[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // folderID is sent as a plain string whose format is not checked on the client, so
                // an empty or null ID reaches the helper unchanged.
                TorveNor.SL.WCFCallParameterInfo param_folderID = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameterList.Add(param_folderID);
                // actionTypes is an array of EntityActionType forwarded by reference. A null array
                // sends a null value while its recorded type stays the array type.
                TorveNor.SL.WCFCallParameterInfo param_actionTypes = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                parameterList.Add(param_actionTypes);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetFolderViewData";
                // The result type here is a single FolderViewData object, not an array.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
                callInfo.ParameterInfos = parameterList.ToArray();
                // A null result passes through the reference cast as null, and any other type
                // throws InvalidCastException.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderViewData)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally {
                // The end line is written even when the call failed, so a failed call shows both
                // an error line and an end line with its duration.
                this.log.Debug((("[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="entityID">System.String</param>
        /// <returns>TorveNor.Data.ORMapper.EntityHeaderData</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID) {
            // Opens the profiler entry for GetEntityByID, the single-ID lookup;
            // GetEntitiesEnsuringPermission below takes several IDs.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntityByID");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // userContext is always the first record, in every method of this class, matching
                // its first position in each signature.
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // A single entityID string is sent. GetEntitiesEnsuringPermission sends an array
                // under the same wire name entityID, so the two records differ only in their
                // declared type and value.
                TorveNor.SL.WCFCallParameterInfo param_entityID = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parameterList.Add(param_entityID);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetEntityByID";
                // ReturnType matches the cast on the return line, so both name EntityHeaderData.
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData);
                callInfo.ParameterInfos = parameterList.ToArray();
                // A null result is returned to the caller as null, so callers must handle a
                // missing entity themselves.
                return ((TorveNor.Data.ORMapper.EntityHeaderData)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                // The exception is passed to the logger along with the message, so the logged
                // error keeps the exception details.
                this.log.Error(ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="entityID">System.String[]</param>
        /// <returns>TorveNor.Data.ORMapper.EntityHeaderData[]</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID) {
            // Opens the profiler entry for GetEntitiesEnsuringPermission, the array-based lookup
            // that pairs with GetEntityByID.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // entityID here is an array of IDs, recorded with typeof(string[]). A null or
                // empty array is forwarded as is.
                TorveNor.SL.WCFCallParameterInfo param_entityID = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(string[]), entityID);
                parameterList.Add(param_entityID);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetEntitiesEnsuringPermission";
                // The declared result is an array of EntityHeaderData, one type for all returned
                // items.
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
                callInfo.ParameterInfos = parameterList.ToArray();
                // The array is returned exactly as the helper produced it. This client does not
                // filter or reorder it, or compare its length with the number of IDs sent.
                return ((TorveNor.Data.ORMapper.EntityHeaderData[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally {
                // As in the other methods, the elapsed time is computed from the start time
                // captured before the try block.
                this.log.Debug((("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderid">System.String</param>
        /// <param name="typeNames">TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]</param>
        /// <param name="desiredCount">System.Int32</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount) {
            // Opens the profiler entry for GetEntitiesForFolder, which takes a folder, a set of
            // type filters and a count.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // The wire name here is the lower-case literal folderid, unlike the folderID and
                // folderId spellings used by GetFolderViewData and HasSubFoldersInTree.
                TorveNor.SL.WCFCallParameterInfo param_folderid = new TorveNor.SL.WCFCallParameterInfo("folderid", typeof(string), folderid);
                parameterList.Add(param_folderid);
                // typeNames carries EntityTypeInfo items, the same element type that
                // SearchPlatformEntity sends as entityType.
                TorveNor.SL.WCFCallParameterInfo param_typeNames = new TorveNor.SL.WCFCallParameterInfo("typeNames", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), typeNames);
                parameterList.Add(param_typeNames);
                // desiredCount is boxed as an int and forwarded without range checks, so zero or a
                // negative count is sent as given.
                TorveNor.SL.WCFCallParameterInfo param_desiredCount = new TorveNor.SL.WCFCallParameterInfo("desiredCount", typeof(int), desiredCount);
                parameterList.Add(param_desiredCount);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetEntitiesForFolder";
                // The result is a single EntitySearchReturn object rather than an array of
                // entities.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);
                callInfo.ParameterInfos = parameterList.ToArray();
                // A null result passes through the cast as null, and an object of any other type
                // is logged and rethrown as InvalidCastException.
                return ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderid">System.String</param>
        /// <param name="types">TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]</param>
        /// <param name="elementTypes">TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]</param>
        /// <param name="desiredCount">System.Int32</param>
        /// <returns>TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount) {
            // Opens the profiler entry for GetElementRegistrationEntitiesForFolder, the
            // five-argument variant of the folder listing.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                // Five records are built in signature order: user context, folder ID, entity
                // types, element types and count.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                TorveNor.SL.WCFCallParameterInfo param_folderid = new TorveNor.SL.WCFCallParameterInfo("folderid", typeof(string), folderid);
                parameterList.Add(param_folderid);
                // The wire name for the entity type filter is types here, while
                // GetEntitiesForFolder uses typeNames for the same element type.
                TorveNor.SL.WCFCallParameterInfo param_types = new TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
                parameterList.Add(param_types);
                // elementTypes is an array of ElementType forwarded by reference, and null is sent
                // as a null value with the array type recorded.
                TorveNor.SL.WCFCallParameterInfo param_elementTypes = new TorveNor.SL.WCFCallParameterInfo("elementTypes", typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]), elementTypes);
                parameterList.Add(param_elementTypes);
                TorveNor.SL.WCFCallParameterInfo param_desiredCount = new TorveNor.SL.WCFCallParameterInfo("desiredCount", typeof(int), desiredCount);
                parameterList.Add(param_desiredCount);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetElementRegistrationEntitiesForFolder";
                // Shares its result type with GetEntitiesForFolder. It differs on the wire in its
                // operation name, the types record name and the extra elementTypes record.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);
                callInfo.ParameterInfos = parameterList.ToArray();
                // The EntitySearchReturn cast lets a null result through as null and rejects any
                // other type with InvalidCastException.
                return ((TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="typeName">System.String</param>
        /// <returns>System.Object[]</returns>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName) {
            // Opens the profiler entry for GetTypeEntities, whose result is an untyped object
            // array.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // typeName is a plain string, forwarded without any client-side check that it
                // names a known type.
                TorveNor.SL.WCFCallParameterInfo param_typeName = new TorveNor.SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
                parameterList.Add(param_typeName);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetTypeEntities";
                // The declared result is object[], so the helper's value is checked only to be an
                // object array.
                callInfo.ReturnType = typeof(object[]);
                callInfo.ParameterInfos = parameterList.ToArray();
                // Because of array covariance, any array of a reference type passes this cast, for
                // example a string array. Element types are not checked here, so callers must cast
                // each item themselves.
                return ((object[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally {
                // The end line is the last log entry for this call on both the success and the
                // failure path.
                this.log.Debug((("[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="folderId">System.String</param>
        /// <returns>System.Boolean</returns>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Opens the profiler entry for HasSubFoldersInTree, the only method here whose result
            // is a value type.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                TorveNor.SL.WCFCallParameterInfo param_folderId = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterList.Add(param_folderId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "HasSubFoldersInTree";
                // ReturnType is bool, a value type, so the helper's result arrives boxed as an
                // object.
                callInfo.ReturnType = typeof(bool);
                callInfo.ParameterInfos = parameterList.ToArray();
                // Unboxing to bool makes a null result throw NullReferenceException and a boxed
                // value of another type throw InvalidCastException. Both are logged and rethrown,
                // so the method never substitutes false for a missing answer.
                return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                this.log.Error(ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                // Rethrowing keeps the unboxing exception visible to the caller instead of
                // converting it into a boolean result.
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }

        /// <param name="userContext">TorveNor.ServiceLayer.Utilities.AbstractUserContext</param>
        /// <param name="actionUniqueName">System.String</param>
        /// <returns>TorveNor.ServiceLayer.Actions.BaseActionType</returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName) {
            // Opens the profiler entry for GetActionByUniqueName, which looks up one action by its
            // unique name.
            string log_MethodGuid = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding actualBinding;
            if ((this.Binding == null)) {
                actualBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                actualBinding = this.Binding;
            }
            string actualUrl;
            if ((this.Url == null)) {
                actualUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else {
                actualUrl = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient client = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(actualBinding, new System.ServiceModel.EndpointAddress(actualUrl));
            System.DateTime log_requestTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.Debug("[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(log_MethodGuid);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo param_userContext = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(param_userContext);
                // actionUniqueName is sent as a plain string; no trimming or case change is
                // applied on the client.
                TorveNor.SL.WCFCallParameterInfo param_actionUniqueName = new TorveNor.SL.WCFCallParameterInfo("actionUniqueName", typeof(string), actionUniqueName);
                parameterList.Add(param_actionUniqueName);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = actualUrl;
                callInfo.MethodName = "GetActionByUniqueName";
                // ReturnType is the base type BaseActionType, so the helper is told only the base
                // type of the result it should produce.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
                callInfo.ParameterInfos = parameterList.ToArray();
                // The cast is to BaseActionType, so an object of any subclass is returned
                // unchanged, and a null result is returned as null.
                return ((TorveNor.ServiceLayer.Actions.BaseActionType)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (Exception ex) {
                // A failed lookup or cast is logged with this operation name and then rethrown to
                // the caller.
                this.log.Error(ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally {
                this.log.Debug((("[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - log_requestTime).TotalSeconds, 2)) 
                                + "s"));
                // Done closes the profiler entry for this last operation exactly as in the other
                // nine methods, after the end log line.
                TorveNor.ClientsProfiler.Done(log_MethodGuid);
            }
        }
    }
}
