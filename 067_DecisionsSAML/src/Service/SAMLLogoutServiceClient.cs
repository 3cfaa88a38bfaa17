/*
 * Exposes SAML logout operations as client-side methods that forward each call to a remote service
 * endpoint through a shared call helper. Every method runs the same sequence: it opens a profiler
 * entry, picks the binding and URL from this instance or the factory defaults, marks the call as
 * started, and describes the call in a call-info object. That object holds the method name, the
 * return type where there is one, and the named, typed arguments, and is handed to the helper.
 * Non-void methods cast the helper's result to their declared type, failures are logged and
 * rethrown, and a finally block logs elapsed seconds and closes the profiler entry. The only state
 * shared across calls is the logger and the optional Url and Binding overrides, which are read
 * afresh on every call.
 */
namespace Decisions.SAML.Service {
    /// <summary>
    /// Each public method is virtual, so a subclass can replace a single operation, for example in
    /// tests, without touching the others. No method caches a connection, so one instance can be
    /// reused for any number of calls.
    /// </summary>
    public class SAMLLogoutServiceClient
    {
        /// <summary>
        /// One logger per instance, tagged with the class name; every method writes a start line,
        /// an error line on failure and an end line with the duration.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("SAMLLogoutServiceClient");

        /// <summary>
        /// Backing field for Url; while it stays null, each call builds its endpoint from the
        /// factory's base URL instead.
        /// </summary>
        string url;
        /// <summary>
        /// Read at the start of every call rather than once at construction, so changing it affects
        /// the next call made through this instance.
        /// </summary>
        public virtual string Url
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Backing field for Binding; while it stays null, each call falls back to the factory's
        /// shared binding.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Like Url, this is resolved per call, and the two overrides are independent: setting only
        /// Url still uses the factory binding.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding 
        {
            get { return binding; }
            set { binding = value; }
        }

        /// <summary>
        /// Sends four arguments: the user context, the provider id, the session id and the
        /// afterIdPResponse flag. It returns whatever LogoutRequest the remote side produces.
        /// </summary>
        public virtual LogoutRequest RegisterNewLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string sessionId, bool afterIdPResponse)
        {
            // The profiler id is created before the try block, so if this line or the endpoint
            // setup below throws, no error is logged and Done is never called for this id.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "RegisterNewLogoutRequest");
            // Only a null override selects the factory binding; any non-null Binding set on this
            // instance wins.
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The base URL and service name are joined with plain concatenation and no separator
            // is added, so a base of "X/" yields "X/SAMLLogoutService".
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            // Despite its name, __end captures the start time; the finally block subtracts it from
            // the current time to get the duration.
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterNewLogoutRequest] calling");
                // Marks the moment the remote call actually begins, after the setup steps above,
                // so the profiler can separate setup time from call time.
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "RegisterNewLogoutRequest";
                // The return type tells the helper how to treat the reply; void operations such as
                // RegisterLogoutRequest leave it unset.
                callInfo.ReturnType = typeof(Decisions.SAML.Service.LogoutRequest);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each argument is described by its name, declared type and value. The declared
                // type is given explicitly, so a null value still carries its type.
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
                parameterList.Add(parameterInfo2);
                TorveNor.SL.WCFCallParameterInfo parameterInfo3 = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterList.Add(parameterInfo3);
                TorveNor.SL.WCFCallParameterInfo parameterInfo4 = new TorveNor.SL.WCFCallParameterInfo("afterIdPResponse", typeof(bool), afterIdPResponse);
                parameterList.Add(parameterInfo4);
                // The list is built in the method's parameter order and then frozen into an array
                // on the call info.
                callInfo.ParameterInfos = parameterList.ToArray();
                // The helper returns an object, and this reference cast passes a null result
                // through as null but throws if the reply is of another type.
                return (LogoutRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // Logs the exception with the method tag. The bare throw then rethrows the same
                // exception with its original stack trace, so callers see the helper's failure
                // unchanged.
                log.Error(ex, "[CLIENT] [RegisterNewLogoutRequest] error calling");
                throw;
            }
            finally 
            {
                // Runs on success and on failure, so every call that reaches the try block logs a
                // duration. It is rounded to two decimals, for example 1.2345 seconds logs as
                // "1.23s".
                log.Debug("[CLIENT] [RegisterNewLogoutRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, pairing each CallingApi with
                // a Done even when the call throws.
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Sends an existing LogoutRequest object along with the user context, and returns nothing.
        /// </summary>
        public virtual void RegisterLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, LogoutRequest request)
        {
            // Same setup as the other operations; only the method tag passed to the profiler and
            // logs differs.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "RegisterLogoutRequest");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterLogoutRequest] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                // No ReturnType is set here because the operation is void; the helper's result is
                // ignored below.
                callInfo.MethodName = "RegisterLogoutRequest";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                // The request is passed with its declared LogoutRequest type, so the helper
                // receives the type even when the request argument is null.
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("request", typeof(Decisions.SAML.Service.LogoutRequest), request);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                // Any return value from the helper is discarded; only an exception signals failure
                // to the caller.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [RegisterLogoutRequest] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [RegisterLogoutRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Looks up a LogoutRequest by its id string. It returns what the remote side sends back,
        /// which the cast passes through unchanged if it is null.
        /// </summary>
        public virtual LogoutRequest GetLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string logoutRequestId)
        {
            // Opened before try, so a failure while resolving the endpoint skips both the error
            // log and Done.
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequest");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequest] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetLogoutRequest";
                // The declared return type matches the cast below; if the two ever disagree, the
                // cast throws an InvalidCastException that the catch block logs and rethrows.
                callInfo.ReturnType = typeof(Decisions.SAML.Service.LogoutRequest);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                // The id is forwarded as given; this client does no validation, so empty or null
                // ids reach the remote side untouched.
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("logoutRequestId", typeof(string), logoutRequestId);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                return (LogoutRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequest] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [GetLogoutRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Sends a raw logout response string and gets back the LogoutRequest the remote side
        /// associates with it.
        /// </summary>
        public virtual LogoutRequest GetLogoutRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawLogoutResponse)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequestFromResponse");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequestFromResponse] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetLogoutRequestFromResponse";
                // The reply is expected to be a LogoutRequest, not a response object, even though
                // the input is a response.
                callInfo.ReturnType = typeof(Decisions.SAML.Service.LogoutRequest);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                // The raw response text is sent exactly as received, with no parsing or decoding
                // on this side.
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("rawLogoutResponse", typeof(string), rawLogoutResponse);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                return (LogoutRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequestFromResponse] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [GetLogoutRequestFromResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Asks the remote side for a URL string tied to the given session id and returns it to the
        /// caller.
        /// </summary>
        public virtual string GetLogoutRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequestUrl");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequestUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetLogoutRequestUrl";
                // Declared as string, so the cast below is a reference cast, and a null reply
                // comes back to the caller as null.
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                // Because string is a reference type, a null from the helper simply flows through
                // to the caller here.
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequestUrl] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [GetLogoutRequestUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Takes a session id and a SAML response string and returns the LogoutResponse built from
        /// them remotely.
        /// </summary>
        public virtual LogoutResponse GetLogoutResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string samlResponse)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutResponse");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutResponse] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetLogoutResponse";
                callInfo.ReturnType = typeof(Decisions.SAML.Service.LogoutResponse);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterList.Add(parameterInfo2);
                // The third argument follows the session id, matching the order of this method's
                // own parameters.
                TorveNor.SL.WCFCallParameterInfo parameterInfo3 = new TorveNor.SL.WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
                parameterList.Add(parameterInfo3);
                callInfo.ParameterInfos = parameterList.ToArray();
                // The cast throws if the helper returns any type other than LogoutResponse, and
                // the exception is then logged and rethrown.
                return (LogoutResponse)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutResponse] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [GetLogoutResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Sends a SAML response string and returns the request id string the remote side extracts
        /// from it.
        /// </summary>
        public virtual string GetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetRequestIdFromResponse");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRequestIdFromResponse] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "GetRequestIdFromResponse";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                // A null reply passes through as null, so callers must handle a missing id
                // themselves.
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetRequestIdFromResponse] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [GetRequestIdFromResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Returns whether the remote side reports the given session as active.
        /// </summary>
        public virtual bool CheckSAMLSessionIsActive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "CheckSAMLSessionIsActive");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CheckSAMLSessionIsActive] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                callInfo.MethodName = "CheckSAMLSessionIsActive";
                // The return type is a value type, unlike the other operations, which matters for
                // the cast below.
                callInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                // This is an unboxing cast: a null reply from the helper would throw here, and a
                // boxed value of another type would throw InvalidCastException. In either case the
                // catch block logs the failure and rethrows it.
                return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [CheckSAMLSessionIsActive] error calling");
                throw;
            }
            finally 
            {
                log.Debug("[CLIENT] [CheckSAMLSessionIsActive] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }

        /// <summary>
        /// Asks the remote side to end the given session; it returns nothing, so success is
        /// signalled only by the absence of an exception.
        /// </summary>
        public virtual void LogoutSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        {
            string clientApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "LogoutSAMLSession");
            System.ServiceModel.Channels.Binding b = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string u = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLogoutService" : Url;
            Decisions.SAML.Service.ISAMLLogoutService client = new Decisions.SAML.Service.SAMLLogoutServiceWCFClient(b, new System.ServiceModel.EndpointAddress(u));
            var __end = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [LogoutSAMLSession] calling");
                TorveNor.ClientsProfiler.CallingApi(clientApiCallId);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = u;
                // No ReturnType is set, matching the void signature, just as in
                // RegisterLogoutRequest.
                callInfo.MethodName = "LogoutSAMLSession";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterList = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo parameterInfo1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameterList.Add(parameterInfo1);
                TorveNor.SL.WCFCallParameterInfo parameterInfo2 = new TorveNor.SL.WCFCallParameterInfo("sessionId", typeof(string), sessionId);
                parameterList.Add(parameterInfo2);
                callInfo.ParameterInfos = parameterList.ToArray();
                // The helper's result is ignored; a failed logout surfaces only as an exception
                // logged below.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (System.Exception ex)
            {
                log.Error(ex, "[CLIENT] [LogoutSAMLSession] error calling");
                throw;
            }
            finally 
            {
                // The duration is logged even when the logout call throws, so slow failures show
                // up in the debug output as well.
                log.Debug("[CLIENT] [LogoutSAMLSession] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __end).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientApiCallId);
            }
        }
    }
}
