/*
 * A client-side proxy for a remote SAML login service. Each public method packs its arguments into
 * a call description and hands it to WCFCallHelper.MakeWCFCall, then casts the untyped result to
 * the expected type. Every method follows the same steps: create a profiler entry, choose the
 * binding and endpoint URL from the instance properties or the ServiceClientFactory defaults, log
 * and time the call, and close the profiler entry in a finally block. Url and Binding are the only
 * per-instance settings besides the logger, and each method checks them again on every call.
 * Errors are logged and then rethrown unchanged, so callers see the original exception.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Net;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using Decisions.SAML;

namespace Decisions.SAML.Service
{
    public class SAMLLoginServiceClient
    {
        /// <summary>
        /// The logger is shared by all methods. Each call writes a debug line before the request,
        /// an end line with the elapsed seconds, and an error line when the call throws.
        /// </summary>
        private Log log = new TorveNor.Log("SAMLLoginServiceClient");

        private string url = null;
        /// <summary>
        /// Overrides the endpoint address for every call on this instance. When it is null, each
        /// method builds ServiceClientFactory.BaseUrl plus "SAMLLoginService" instead. The property
        /// is virtual, so a subclass can supply the address.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }

        private System.ServiceModel.Channels.Binding binding = null;
        /// <summary>
        /// Optional binding override. When it is null, each method falls back to
        /// ServiceClientFactory.Binding when choosing its binding.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }

        /// <summary>
        /// Asks the service to register a new auth request for the given provider and returns it,
        /// passing forceInstance through as a boolean parameter. MakeWCFCall returns an object, and
        /// the cast on the return line turns it into an AuthRequest: a null result stays null,
        /// while a result of another type raises InvalidCastException, which the catch block logs
        /// and rethrows.
        /// </summary>
        public virtual AuthRequest RegisterNewAuthRequest(string providerId, bool forceInstance)
        {
	        // The profiler entry is created before the try block, so the finally block can close
	        // it with Done whether the call returns or throws.
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "RegisterNewAuthRequest");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                // Plain concatenation with no separator added. A BaseUrl ending in "/services/"
                // yields "/services/SAMLLoginService", while a BaseUrl without the trailing slash
                // runs the two segments together.
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            // Captured before the try block so the finally block can compute the elapsed time even
            // when the call fails.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterNewAuthRequest] calling");
                // Marks the start of the remote call inside the try block, after the binding and
                // URL are chosen.
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                // MakeWCFCall identifies the operation only by this name and the parameter names
                // below. Nothing here ties them to the ISAMLLoginService signature at compile
                // time, so they have to be kept in step with it by hand.
                _info.MethodName = "RegisterNewAuthRequest";
                // Tells the helper what type to produce; the cast on the return line depends on it
                // matching.
                _info.ReturnType = typeof(AuthRequest);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                // Parameters are added in the order of the method signature. Each one carries its
                // declared type, so a null argument still has a type attached.
                WCFCallParameterInfo _providerId = new WCFCallParameterInfo("providerId", typeof(string), providerId);
                _parameterInfos.Add(_providerId);
                WCFCallParameterInfo _forceInstance = new WCFCallParameterInfo("forceInstance", typeof(bool), forceInstance);
                _parameterInfos.Add(_forceInstance);
                _info.ParameterInfos = _parameterInfos.ToArray();
                return ((AuthRequest)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [RegisterNewAuthRequest] error calling");
                // A bare throw rethrows the same exception with its original stack trace once it
                // has been logged.
                throw;
            }
            finally
            {
                // Logs elapsed wall-clock time rounded to two decimals; for example, 1.2371
                // seconds is written as "1.24s". Math.Round with no mode argument rounds exact
                // midpoints to the even digit.
                log.Debug(("[CLIENT] [RegisterNewAuthRequest] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Runs on both success and failure, so every profiler entry created at the top of
                // the method is closed.
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Sends an existing AuthRequest to the service. This is the only method with no result: it
        /// sets no ReturnType and discards whatever MakeWCFCall returns.
        /// </summary>
        public virtual void RegisterAuthRequest(AuthRequest request)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "RegisterAuthRequest");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            // The endpoint is chosen the same way as in every other method, so one Url setting
            // applies to all operations on this instance.
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterAuthRequest] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "RegisterAuthRequest";
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo _request = new WCFCallParameterInfo("request", typeof(AuthRequest), request);
                _parameterInfos.Add(_request);
                _info.ParameterInfos = _parameterInfos.ToArray();
                // The helper's return value is ignored here; any failure reaches the caller only
                // as an exception through the catch block.
                WCFCallHelper.MakeWCFCall(_info);
                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [RegisterAuthRequest] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [RegisterAuthRequest] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Fetches a stored auth request by its id. It uses the same cast and error handling as
        /// RegisterNewAuthRequest, so a null from the service is returned as null.
        /// </summary>
        public virtual AuthRequest GetAuthRequest(string authRequestId)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequest");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAuthRequest] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "GetAuthRequest";
                _info.ReturnType = typeof(AuthRequest);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo _authRequestId = new WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
                _parameterInfos.Add(_authRequestId);
                _info.ParameterInfos = _parameterInfos.ToArray();
                // Same cast rule as RegisterNewAuthRequest: null passes through, and any other
                // type raises InvalidCastException.
                return ((AuthRequest)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAuthRequest] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAuthRequest] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Asks the service for the URL belonging to the auth request with the given id and returns
        /// it as a string.
        /// </summary>
        public virtual string GetAuthRequestUrl(string authRequestId)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequestUrl");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAuthRequestUrl] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "GetAuthRequestUrl";
                // ReturnType is string here, so the cast on the return line expects a string or
                // null from the helper.
                _info.ReturnType = typeof(string);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo _authRequestId = new WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
                _parameterInfos.Add(_authRequestId);
                _info.ParameterInfos = _parameterInfos.ToArray();
                return ((string)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAuthRequestUrl] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAuthRequestUrl] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Passes the raw SAML response text and the writeLog flag to the service and returns the
        /// AuthResponse it produces.
        /// </summary>
        public virtual AuthResponse GetAuthResponse(string samlResponse, bool writeLog)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthResponse");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAuthResponse] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "GetAuthResponse";
                _info.ReturnType = typeof(AuthResponse);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                // The SAML response is sent as-is as a string; this client does no parsing or
                // validation before the call.
                WCFCallParameterInfo _samlResponse = new WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
                _parameterInfos.Add(_samlResponse);
                WCFCallParameterInfo _writeLog = new WCFCallParameterInfo("writeLog", typeof(bool), writeLog);
                _parameterInfos.Add(_writeLog);
                _info.ParameterInfos = _parameterInfos.ToArray();
                return ((AuthResponse)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAuthResponse] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAuthResponse] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Returns the string the service reports as the request id for the given raw SAML
        /// response.
        /// </summary>
        public virtual string GetRequestIdFromResponse(string samlResponse)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetRequestIdFromResponse");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRequestIdFromResponse] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "GetRequestIdFromResponse";
                _info.ReturnType = typeof(string);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                // Only the raw response travels to the service; the id is worked out remotely, not
                // in this method.
                WCFCallParameterInfo _samlResponse = new WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
                _parameterInfos.Add(_samlResponse);
                _info.ParameterInfos = _parameterInfos.ToArray();
                return ((string)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetRequestIdFromResponse] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetRequestIdFromResponse] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Asks the service for the AuthRequest that matches a raw auth response, cast the same way
        /// as in GetAuthRequest.
        /// </summary>
        public virtual AuthRequest GetAuthRequestFromResponse(string rawAuthResponse)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequestFromResponse");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAuthRequestFromResponse] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "GetAuthRequestFromResponse";
                _info.ReturnType = typeof(AuthRequest);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo _rawAuthResponse = new WCFCallParameterInfo("rawAuthResponse", typeof(string), rawAuthResponse);
                _parameterInfos.Add(_rawAuthResponse);
                _info.ParameterInfos = _parameterInfos.ToArray();
                return ((AuthRequest)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAuthRequestFromResponse] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [GetAuthRequestFromResponse] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }

        /// <summary>
        /// Forwards the SSO user context and five identifier strings to the service and returns its
        /// string result. Five of the six parameters are strings, so swapping two of them at a call
        /// site compiles without complaint; the values are matched to the service only by the names
        /// given below.
        /// </summary>
        public virtual string LoginSAMLSession(SsoUserContext ssoUserContext, string providerId, string samlSessionId, string authRequestId, string userId, string nameId)
        {
	        string _decisionsApiCallGuid = ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "LoginSAMLSession");
            System.ServiceModel.Channels.Binding _b;
            if ((this.Binding == null))
            {
                _b = ServiceClientFactory.Binding;
            }
            else
            {
                _b = this.Binding;
            }
            string _u;
            if ((this.Url == null))
            {
                _u = (ServiceClientFactory.BaseUrl + "SAMLLoginService");
            }
            else
            {
                _u = this.Url;
            }
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [LoginSAMLSession] calling");
                ClientsProfiler.CallingApi(_decisionsApiCallGuid);
                WCFCallInfo _info = new WCFCallInfo();
                _info.ServiceUrl = _u;
                _info.MethodName = "LoginSAMLSession";
                _info.ReturnType = typeof(string);
                List<WCFCallParameterInfo> _parameterInfos = new List<WCFCallParameterInfo>();
                // SsoUserContext is the one non-string parameter and is sent with its own type;
                // the remaining five follow in signature order.
                WCFCallParameterInfo _ssoUserContext = new WCFCallParameterInfo("ssoUserContext", typeof(SsoUserContext), ssoUserContext);
                _parameterInfos.Add(_ssoUserContext);
                WCFCallParameterInfo _providerId = new WCFCallParameterInfo("providerId", typeof(string), providerId);
                _parameterInfos.Add(_providerId);
                WCFCallParameterInfo _samlSessionId = new WCFCallParameterInfo("samlSessionId", typeof(string), samlSessionId);
                _parameterInfos.Add(_samlSessionId);
                WCFCallParameterInfo _authRequestId = new WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
                _parameterInfos.Add(_authRequestId);
                WCFCallParameterInfo _userId = new WCFCallParameterInfo("userId", typeof(string), userId);
                _parameterInfos.Add(_userId);
                WCFCallParameterInfo _nameId = new WCFCallParameterInfo("nameId", typeof(string), nameId);
                _parameterInfos.Add(_nameId);
                _info.ParameterInfos = _parameterInfos.ToArray();
                // A null result is returned unchanged; a non-string result raises
                // InvalidCastException, which is logged and rethrown.
                return ((string)(WCFCallHelper.MakeWCFCall(_info)));
            }
            catch (Exception ex)
            {
                // The error line names the operation, so failures from different methods can be
                // told apart in the log.
                log.Error(ex, "[CLIENT] [LoginSAMLSession] error calling");
                throw;
            }
            finally
            {
                log.Debug(("[CLIENT] [LoginSAMLSession] [END] : " 
                                + (System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened at the top of the method, matching the
                // CreateApiCall and CallingApi pair used by every method in this class.
                ClientsProfiler.Done(_decisionsApiCallGuid);
            }
        }
    }
}
