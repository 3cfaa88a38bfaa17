/*
 * A client for a remote signup-request service. It describes each remote call as data and runs
 * that description through WCFCallHelper.MakeWCFCall. Each public method first picks a binding and
 * an endpoint URL: the instance's Binding and Url overrides when set, otherwise the
 * ServiceClientFactory defaults. It then fills a WCFCallInfo with the operation name, the expected
 * return type and an ordered list of named, typed arguments, and casts the object the helper
 * returns. Every call is wrapped in ClientsProfiler.CreateApiCall, CallingApi and Done, and in
 * debug logs that record the elapsed time. Failures are logged and then rethrown unchanged. The
 * only state kept between calls is the two optional overrides and the logger.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Utilities;
using TorveNor.SL;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// The class keeps no connection between calls, because each method builds its own call
    /// description. One instance can therefore be reconfigured between calls through Url and
    /// Binding. Every member is virtual, so a subclass can replace the endpoint properties or any
    /// single operation.
    /// </summary>
    public class SignupRequestServiceClient
    {
        /// <summary>
        /// Per-instance logger named after the class. It receives the start, end and error lines of
        /// every operation, and those lines carry only the operation name, never the argument
        /// values.
        /// </summary>
        Log log = new Log("SignupRequestServiceClient");
        /// <summary>
        /// Endpoint override. Null, the default, makes each call fall back to
        /// ServiceClientFactory.BaseUrl with the service name appended.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding override. Null, the default, makes each call use ServiceClientFactory.Binding.
        /// </summary>
        private Binding binding;


        /// <summary>
        /// Read once at the start of each operation, so a new value affects only calls that begin
        /// afterwards. Setting it back to null restores the factory default. Nothing is checked
        /// here; a malformed address only fails when an operation builds its EndpointAddress.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
                this.url = value;
            }
        }

        /// <summary>
        /// Resolved per call in the same way as Url. A null value is not an error; it selects
        /// ServiceClientFactory.Binding.
        /// </summary>
        public virtual Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
                this.binding = value;
            }
        }

        /// <summary>
        /// Sends a user id and a password and returns the object the service gives back as a
        /// SessionUserContext. Unlike the entity operations below, it sends no AbstractUserContext,
        /// only the two strings.
        /// </summary>
        public virtual SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Opens a profiler entry keyed by the service interface name and the operation name.
            // This happens before the try block, so if it throws, neither the error log nor the
            // matching Done call runs.
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSessionUserContext");
            Binding binding;
            string url;

            // Fallback rule used by every operation: a non-null instance override wins, otherwise
            // the factory-wide binding is used.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Without an override, the service name is appended to BaseUrl by plain concatenation,
            // so BaseUrl needs its own trailing separator. For example, "svc/" gives
            // "svc/SignupRequestService" while "svc" gives "svcSignupRequestService". A null
            // BaseUrl concatenates as empty, which leaves just the service name.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            // Building the EndpointAddress parses url. A string that is not a valid absolute
            // address throws here, outside the try block, so no error line is logged for it.
            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            // Start of the timing reported in finally. It is taken after the endpoint is built, so
            // address parsing is not counted in the logged duration.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSessionUserContext] calling");
                // Marks the call as in flight. Because this is inside try, a failure here still
                // reaches the error log, and Done still runs.
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                // The locally resolved url goes into the description rather than the Url property,
                // so MakeWCFCall targets whatever the fallback above chose.
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetSessionUserContext";
                // Declares the expected result type to the helper. It has to agree with the cast
                // on the return line, or that cast throws InvalidCastException.
                callInfo.ReturnType = typeof(SessionUserContext);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                // Each argument carries its parameter name, declared type and value. A null userId
                // still goes out as a named string parameter rather than being dropped.
                WCFCallParameterInfo userId_parameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userId_parameterInfo);
                // The list keeps insertion order, so the array holds userId first and password
                // second.
                WCFCallParameterInfo password_parameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(password_parameterInfo);
                // Copies the list into the fixed array that the call description holds. Adding to
                // the list after this line would not change what is sent.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null result casts to null without error. An object of another type throws
                // InvalidCastException, which the catch below logs and rethrows.
                return (SessionUserContext)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                // Logs with the exception attached. The bare throw then rethrows the same
                // exception object with its original stack trace, so callers see the underlying
                // failure, not a wrapper.
                log.Error(ex, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure. Elapsed seconds are rounded to two decimals
                // using Math.Round's default round-half-to-even rule: 1.2371 s logs as 1.24, and
                // exactly 0.125 s logs as 0.12.
                log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, including when the call
                // threw.
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Same credentials-only shape as GetSessionUserContext, but the operation name sent is
        /// GetPasswordUserContext and the result is cast to PasswordCredentialsUserContext.
        /// </summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetPasswordUserContext");
            Binding binding;
            string url;

            // Re-read from the property on this call, so an override set since the previous call
            // is honoured here.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Same concatenation as in every operation. The override, when present, is used
            // exactly as given, with nothing appended.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetPasswordUserContext";
                // Must name PasswordCredentialsUserContext to match the cast on the return line.
                callInfo.ReturnType = typeof(PasswordCredentialsUserContext);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userId_parameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userId_parameterInfo);
                // The password goes out as an ordinary string value in the parameter list. The
                // surrounding debug lines log only the operation name, so it does not appear in
                // them.
                WCFCallParameterInfo password_parameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(password_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Null passes through the reference cast. A differently typed result throws, gets
                // logged in the catch and is rethrown.
                return (PasswordCredentialsUserContext)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                // The finally block also runs when the cast above throws, so a failed call still
                // logs its duration.
                log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Takes no arguments of any kind, not even a user context. The service is asked for a
        /// GuestUserContext with an empty parameter list.
        /// </summary>
        public virtual GuestUserContext GetGuestUserContext()
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetGuestUserContext");
            Binding binding;
            string url;

            // Binding choice follows the shared rule: the instance override first, then
            // ServiceClientFactory.Binding.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetGuestUserContext";
                callInfo.ReturnType = typeof(GuestUserContext);
                // Nothing is added to this list. ToArray on it yields a zero-length array rather
                // than null, so ParameterInfos is still set for a parameterless call.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The cast to GuestUserContext accepts null. Any other result type raises
                // InvalidCastException inside the try block.
                return (GuestUserContext)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Asks the service a yes-or-no question about the given id on behalf of the user context
        /// and returns the answer as a bool.
        /// </summary>
        public virtual bool Exists(AbstractUserContext userContext, string id)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Exists");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Exists] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "Exists";
                // bool is a value type. The helper hands it back boxed as an object and the
                // return-line cast unboxes it, so a null result throws NullReferenceException
                // rather than becoming false.
                callInfo.ReturnType = typeof(bool);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                // The context is declared with the abstract base type, whatever concrete type the
                // caller passes.
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo id_parameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(id_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Unboxing requires the object to be exactly a bool. Any other boxed type throws
                // InvalidCastException, which the catch logs before rethrowing.
                return (bool)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Returns the signup requests the service lists for one folder id, as an array.
        /// </summary>
        public virtual SignupRequest[] GetByFolderID(AbstractUserContext userContext, string folderID)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByFolderID");
            Binding binding;
            string url;

            // Every operation repeats this resolution, so two operations on the same instance can
            // reach different bindings if the property changes between them.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByFolderID] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByFolderID";
                // The array type must match the cast below. That cast lets null through, so
                // callers should expect null as well as an empty array.
                callInfo.ReturnType = typeof(SignupRequest[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // folderID is forwarded unmodified. No trimming or empty-string check happens on
                // this side.
                WCFCallParameterInfo folderID_parameterInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameterInfos.Add(folderID_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The object returned must really be a SignupRequest[]. A null result is passed to
                // the caller unchanged.
                return (SignupRequest[])(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Fetches one SignupRequest by id. The id string is forwarded exactly as given.
        /// </summary>
        public virtual SignupRequest GetByID(AbstractUserContext userContext, string id)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByID");
            Binding binding;
            string url;

            // The shared rule: the instance Binding if set, otherwise the factory default.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByID] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByID";
                // A single entity, not an array, is expected, matching the cast on the return
                // line.
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo id_parameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(id_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A missing entity, if the service reports it as null, reaches the caller as null,
                // because a reference cast of null does not throw.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends only the user context, with no filter or paging argument, and returns the array
        /// the service produces.
        /// </summary>
        public virtual SignupRequest[] GetAll(AbstractUserContext userContext)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetAll");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Falls back to BaseUrl plus the service name when no Url override is set.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAll] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetAll";
                callInfo.ReturnType = typeof(SignupRequest[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The array holds exactly one entry, the user context.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Null or an empty array can both come back. The cast does not distinguish them.
                return (SignupRequest[])(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends an entity to the remote Save operation. Nothing is returned to the caller, and
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void Save(AbstractUserContext userContext, SignupRequest entity)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Save");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The same fallback as every other operation, so Save and the reads always target the
            // same endpoint unless Url changes between calls.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Save] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "Save";
                // No ReturnType is assigned before the arguments are listed. That is how the void
                // operations here differ from the querying ones.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The entity is declared as SignupRequest, and the value is whatever object the
                // caller passed, including null.
                WCFCallParameterInfo entity_parameterInfo = new WCFCallParameterInfo("entity", typeof(SignupRequest), entity);
                parameterInfos.Add(entity_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's return value is discarded. Any exception it raises still goes
                // through the catch and finally below.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception ex)
            {
                // A failed save is logged and rethrown, so the caller cannot assume the entity was
                // stored.
                log.Error(ex, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends an id to the remote Delete operation. Like Save, it returns nothing and reports
        /// failure only by throwing.
        /// </summary>
        public virtual void Delete(AbstractUserContext userContext, string id)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Delete");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The endpoint comes from the override or from the factory base URL with the service
            // name appended.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Delete] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "Delete";
                // ReturnType stays unset for this void call.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo id_parameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
                parameterInfos.Add(id_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Any value the helper returns is ignored. Only exceptions reach the caller.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends a search string and a match mode to the service and returns the matching requests
        /// as an array.
        /// </summary>
        public virtual SignupRequest[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Search");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The endpoint is resolved before the timer starts, so address setup is excluded from
            // the logged duration.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Search] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "Search";
                callInfo.ReturnType = typeof(SignupRequest[]);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // searchFor is forwarded as given. This side does no trimming, validation or
                // escaping.
                WCFCallParameterInfo searchFor_parameterInfo = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
                parameterInfos.Add(searchFor_parameterInfo);
                // The match mode is declared with its enum type, QueryMatchType, not as a number,
                // so the enum value and its type travel together.
                WCFCallParameterInfo matchType_parameterInfo = new WCFCallParameterInfo("matchType", typeof(QueryMatchType), matchType);
                parameterInfos.Add(matchType_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The result is cast to SignupRequest[]. Null passes through, and an empty result
                // is the service's own empty array.
                return (SignupRequest[])(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends a request entity together with a list of application names and returns the string
        /// the service produces.
        /// </summary>
        public virtual string CreateSignupRequest(AbstractUserContext userContext, SignupRequest request, string[] applications)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateSignupRequest");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Per-call endpoint resolution, the same as every other operation.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateSignupRequest] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateSignupRequest";
                // The expected result is a string, matching the cast on the return line.
                callInfo.ReturnType = typeof(string);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo request_parameterInfo = new WCFCallParameterInfo("request", typeof(SignupRequest), request);
                parameterInfos.Add(request_parameterInfo);
                // The whole applications array is one parameter of type string[]. A null or empty
                // array is forwarded as it is, without checks here.
                WCFCallParameterInfo applications_parameterInfo = new WCFCallParameterInfo("applications", typeof(string[]), applications);
                parameterInfos.Add(applications_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // string is a reference type, so a null answer comes back as null without error. A
                // non-string result throws InvalidCastException.
                return (string)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CreateSignupRequest] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateSignupRequest] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Fetches one SignupRequest by requestId. The argument is sent under the name requestId,
        /// unlike GetByID, which names its argument id.
        /// </summary>
        public virtual SignupRequest GetSignupRequest(AbstractUserContext userContext, string requestId)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSignupRequest");
            Binding binding;
            string url;

            // Binding comes from the override or from ServiceClientFactory.
            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSignupRequest] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetSignupRequest";
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The parameter name given here, requestId, is what the helper receives, not the
                // C# variable name.
                WCFCallParameterInfo requestId_parameterInfo = new WCFCallParameterInfo("requestId", typeof(string), requestId);
                parameterInfos.Add(requestId_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The reference cast lets a null result through to the caller.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetSignupRequest] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSignupRequest] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Looks up one SignupRequest by company name and returns whatever the service gives back,
        /// cast to SignupRequest.
        /// </summary>
        public virtual SignupRequest GetByCompanyName(AbstractUserContext userContext, string companyName)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByCompanyName");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The default endpoint is built by concatenation, so a BaseUrl without a trailing
            // separator runs straight into the service name.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByCompanyName] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByCompanyName";
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // companyName is sent unchanged. Any case or whitespace handling is left to the
                // receiving side.
                WCFCallParameterInfo companyName_parameterInfo = new WCFCallParameterInfo("companyName", typeof(string), companyName);
                parameterInfos.Add(companyName_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null result reaches the caller as null. Another type throws
                // InvalidCastException inside the try block.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByCompanyName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByCompanyName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Asks the service whether a company name is acceptable and returns its bool answer.
        /// </summary>
        public virtual bool CanCreateCompany(AbstractUserContext userContext, string companyName)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateCompany");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CanCreateCompany] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CanCreateCompany";
                // This bool result is unboxed on the return line, so a null answer throws
                // NullReferenceException instead of reading as false.
                callInfo.ReturnType = typeof(bool);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo companyName_parameterInfo = new WCFCallParameterInfo("companyName", typeof(string), companyName);
                parameterInfos.Add(companyName_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The unbox must find exactly a boxed bool. Any other type throws, and the catch
                // below logs and rethrows it.
                return (bool)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CanCreateCompany] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CanCreateCompany] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Looks up one SignupRequest by email address.
        /// </summary>
        public virtual SignupRequest GetByEmailAddress(AbstractUserContext userContext, string emailAddress)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByEmailAddress");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The Url override, when set, is used verbatim and the service name is not appended to
            // it.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByEmailAddress] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByEmailAddress";
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The address is passed as a plain string. Nothing here checks its format.
                WCFCallParameterInfo emailAddress_parameterInfo = new WCFCallParameterInfo("emailAddress", typeof(string), emailAddress);
                parameterInfos.Add(emailAddress_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null result casts to null and is returned as is.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByEmailAddress] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByEmailAddress] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Asks whether an account can be created for an email address and returns the service's
        /// bool.
        /// </summary>
        public virtual bool CanCreateAccount(AbstractUserContext userContext, string emailAddress)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateAccount");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Resolved per call, like every operation here.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CanCreateAccount] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CanCreateAccount";
                // The bool return type means a null reply fails at the unboxing cast, not
                // silently.
                callInfo.ReturnType = typeof(bool);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo emailAddress_parameterInfo = new WCFCallParameterInfo("emailAddress", typeof(string), emailAddress);
                parameterInfos.Add(emailAddress_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The unboxing cast throws NullReferenceException on null and InvalidCastException
                // on any non-bool. Both are logged below and rethrown.
                return (bool)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CanCreateAccount] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CanCreateAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Looks up one SignupRequest by instance name.
        /// </summary>
        public virtual SignupRequest GetByInstanceName(AbstractUserContext userContext, string instanceName)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByInstanceName");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The endpoint is the same service as for every other operation. Only the operation
            // name in the description differs.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByInstanceName] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByInstanceName";
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The name is forwarded untouched under the parameter name instanceName.
                WCFCallParameterInfo instanceName_parameterInfo = new WCFCallParameterInfo("instanceName", typeof(string), instanceName);
                parameterInfos.Add(instanceName_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // null passes through the reference cast to the caller.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByInstanceName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByInstanceName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Looks up one SignupRequest by database name. The argument is sent under the parameter
        /// name dbName.
        /// </summary>
        public virtual SignupRequest GetByInstanceDatabaseName(AbstractUserContext userContext, string dbName)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByInstanceDatabaseName");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Falls back to the factory base URL plus the service name when no override is set.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByInstanceDatabaseName] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetByInstanceDatabaseName";
                callInfo.ReturnType = typeof(SignupRequest);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The sent parameter name is dbName, which matches the variable here.
                WCFCallParameterInfo dbName_parameterInfo = new WCFCallParameterInfo("dbName", typeof(string), dbName);
                parameterInfos.Add(dbName_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The result is cast to a single SignupRequest. A null result is allowed and
                // returned.
                return (SignupRequest)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetByInstanceDatabaseName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetByInstanceDatabaseName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends an instance name, a database name and a database server name, and returns the
        /// service's bool verdict on them as a whole.
        /// </summary>
        public virtual bool CanCreateInstance(AbstractUserContext userContext, string instanceName, string dbName, string dbServerName)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CanCreateInstance");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Resolution happens before the timer, the same as in every operation.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CanCreateInstance] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CanCreateInstance";
                // As with the other bool operations, a null reply throws at the unboxing cast.
                callInfo.ReturnType = typeof(bool);
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The three strings are added in the order instanceName, dbName, dbServerName. The
                // array keeps that order, and each entry carries its own name.
                WCFCallParameterInfo instanceName_parameterInfo = new WCFCallParameterInfo("instanceName", typeof(string), instanceName);
                parameterInfos.Add(instanceName_parameterInfo);
                WCFCallParameterInfo dbName_parameterInfo = new WCFCallParameterInfo("dbName", typeof(string), dbName);
                parameterInfos.Add(dbName_parameterInfo);
                WCFCallParameterInfo dbServerName_parameterInfo = new WCFCallParameterInfo("dbServerName", typeof(string), dbServerName);
                parameterInfos.Add(dbServerName_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Unboxes the helper's object into bool. A non-bool or null result throws inside
                // the try block.
                return (bool)(WCFCallHelper.MakeWCFCall(callInfo));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CanCreateInstance] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CanCreateInstance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends a requestId and a bool flag to the service and returns nothing. Failure is
        /// reported only by an exception.
        /// </summary>
        public virtual void SetSignupRequestAvailability(AbstractUserContext userContext, string requestId, bool isAvailable)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "SetSignupRequestAvailability");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // Per-call endpoint resolution from the override or from ServiceClientFactory.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SetSignupRequestAvailability] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "SetSignupRequestAvailability";
                // No ReturnType is set because the operation is void.
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                WCFCallParameterInfo requestId_parameterInfo = new WCFCallParameterInfo("requestId", typeof(string), requestId);
                parameterInfos.Add(requestId_parameterInfo);
                // The bool value is boxed into the parameter description together with its
                // declared type, typeof(bool).
                WCFCallParameterInfo isAvailable_parameterInfo = new WCFCallParameterInfo("isAvailable", typeof(bool), isAvailable);
                parameterInfos.Add(isAvailable_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's result is discarded. Only exceptions come back to the caller.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SetSignupRequestAvailability] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetSignupRequestAvailability] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Sends a SignupRequest to the CreateAssignmentForRequest operation. The method is void,
        /// so the caller learns only whether it threw.
        /// </summary>
        public virtual void CreateAssignmentForRequest(AbstractUserContext userContext, SignupRequest request)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentForRequest");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The default address is the factory base URL with the service name appended directly.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateAssignmentForRequest] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateAssignmentForRequest";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The request object is passed as one SignupRequest-typed parameter. null is
                // forwarded without a check.
                WCFCallParameterInfo request_parameterInfo = new WCFCallParameterInfo("request", typeof(SignupRequest), request);
                parameterInfos.Add(request_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Any return value is ignored. The finally block still logs the duration and
                // closes the profiler entry.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CreateAssignmentForRequest] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateAssignmentForRequest] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallName);
            }
        }
        /// <summary>
        /// Same shape as CreateAssignmentForRequest, but it names the operation
        /// CreateAssignmentWhenRequestExpired. Only that operation name distinguishes the two
        /// calls.
        /// </summary>
        public virtual void CreateAssignmentWhenRequestExpired(AbstractUserContext userContext, SignupRequest request)
        {
            string apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentWhenRequestExpired");
            Binding binding;
            string url;

            binding = (this.Binding == null) ? ServiceClientFactory.Binding : this.Binding;
            // The same override-or-factory rule, resolved afresh for this call.
            url = (this.Url == null) ? ServiceClientFactory.BaseUrl + "SignupRequestService" : this.Url;

            ISignupRequestService wcfClient = new SignupRequestServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CreateAssignmentWhenRequestExpired] calling");
                ClientsProfiler.CallingApi(apiCallName);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CreateAssignmentWhenRequestExpired";
                List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContext_parameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContext_parameterInfo);
                // The whole SignupRequest goes out as a single parameter under the name request.
                WCFCallParameterInfo request_parameterInfo = new WCFCallParameterInfo("request", typeof(SignupRequest), request);
                parameterInfos.Add(request_parameterInfo);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // This is a void call, so the helper's result is dropped. Exceptions go to the
                // catch below.
                WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception ex)
            {
                // Logs with the exception and rethrows it unchanged with the bare throw.
                log.Error(ex, "[CLIENT] [CreateAssignmentWhenRequestExpired] error calling");
                throw;
            }
            finally
            {
                // Logs the elapsed time rounded to two decimals, whether the call succeeded or
                // threw.
                log.Debug("[CLIENT] [CreateAssignmentWhenRequestExpired] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry for this operation in every outcome that gets past
                // CreateApiCall.
                ClientsProfiler.Done(apiCallName);
            }
        }
    }
}
