#pragma warning disable 1591
namespace Decisions.SAML.Service {
    
    /// <summary>
    /// Apart from the logger, the only state kept between calls is the two optional overrides
    /// below. Every public member is virtual, so a subclass can replace the endpoint properties or
    /// any single operation.
    /// </summary>
    public class SAMLLoginServiceClient {
        
        /// <summary>
        /// Full endpoint address used instead of the factory default when non-null. It is not
        /// treated as a base: unlike the default, nothing is appended to it, so it must already
        /// name the service.
        /// </summary>
        private string url;
        
        /// <summary>
        /// Binding override. Null means each call reads TorveNor.SL.ServiceClientFactory.Binding at
        /// the moment the call runs.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// Logger shared by every method of this instance. Debug entries mark the start and end of
        /// each call, and error entries record the exception before it is rethrown.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("SAMLLoginServiceClient");

        /// <summary>
        /// Plain accessor with no validation. Assigning null restores the factory default, and any
        /// other value, including an empty string, is passed on as the address.
        /// </summary>
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }

        /// <summary>
        /// Read afresh on every call, so changing it affects only later calls of this instance.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                this.binding = value;
            }
        }

        /// <summary>
        /// Sends userContext, providerId and forceInstance, in that order, and returns the
        /// AuthRequest the remote call produces. A null result passes through the cast as null.
        /// </summary>
        public virtual AuthRequest RegisterNewAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, bool forceInstance) {
            
// The token created here identifies this call to ClientsProfiler. It is marked as calling just
// before the request and closed in the finally block, so once the try block is entered it is
// closed whether the call returns or throws.
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "RegisterNewAuthRequest");
             // Each of Binding and Url falls back independently, so an instance may override only
             // one of them. With Url null and a factory BaseUrl of "X/", the address becomes
             // "X/SAMLLoginService"; no separator is inserted, so BaseUrl needs its own trailing
             // one. The start time is taken before the try so the finally block can compute
             // elapsed time. Anything thrown while resolving the endpoint happens outside the try,
             // so it is neither logged by the catch nor followed by ClientsProfiler.Done.
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [RegisterNewAuthRequest] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "RegisterNewAuthRequest";callInfo.ReturnType = typeof(Decisions.SAML.Service.AuthRequest);
// Parameters are listed in the method's declaration order with literal names and declared types.
// Renaming a C# parameter therefore does not change the name sent, and a null argument is still
// added with its declared type.
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __providerIdPInfo = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
listParameterInfo.Add(__providerIdPInfo);
TorveNor.SL.WCFCallParameterInfo __forceInstancePInfo = new TorveNor.SL.WCFCallParameterInfo("forceInstance", typeof(bool), forceInstance);
// The ParameterInfos array is copied from the list only after every parameter has been added. If
// MakeWCFCall yields something that is not an AuthRequest, the cast throws InvalidCastException
// inside the try. That exception is logged and rethrown with "throw;", which keeps its original
// stack trace.
listParameterInfo.Add(__forceInstancePInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (Decisions.SAML.Service.AuthRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [RegisterNewAuthRequest] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [RegisterNewAuthRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    // The elapsed seconds logged just before this line are rounded by Math.Round
                    // to two places using its default to-even rule, so 1.236 s logs as 1.24s and
                    // exactly 0.125 s as 0.12s. The finally block runs after the return value is
                    // computed, so the time includes both the remote call and the cast.
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Sends userContext and the AuthRequest to register, and returns nothing. Unlike the other
        /// operations, no ReturnType is set on the call info and whatever MakeWCFCall returns is
        /// discarded.
        /// </summary>
        public virtual void RegisterAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.SAML.Service.AuthRequest request) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "RegisterAuthRequest");
             // Uses the same endpoint resolution and timing as the other operations. Here the call
             // info carries only the service URL and method name before the parameters are added.
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [RegisterAuthRequest] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "RegisterAuthRequest";System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __requestPInfo = new TorveNor.SL.WCFCallParameterInfo("request", typeof(Decisions.SAML.Service.AuthRequest), request);
// Returning from MakeWCFCall without an exception is the only sign of success here, since there is
// no result to inspect. Failures reach the caller through the rethrow in the catch.
listParameterInfo.Add(__requestPInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [RegisterAuthRequest] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [RegisterAuthRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Looks up an AuthRequest by its identifier string, sending userContext first and then
        /// authRequestId.
        /// </summary>
        public virtual AuthRequest GetAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string authRequestId) {
            
// The interface and operation names given to the profiler are literal strings, independent of this
// class and method name.
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequest");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [GetAuthRequest] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "GetAuthRequest";callInfo.ReturnType = typeof(Decisions.SAML.Service.AuthRequest);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __authRequestIdPInfo = new TorveNor.SL.WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
// A null from MakeWCFCall reaches the caller as null. A result of any other type throws inside the
// try and is logged before being rethrown.
listParameterInfo.Add(__authRequestIdPInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (Decisions.SAML.Service.AuthRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [GetAuthRequest] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [GetAuthRequest] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Sends the same two arguments as GetAuthRequest but declares string as the return type.
        /// It returns the string the remote call produces for that identifier rather than an
        /// AuthRequest object.
        /// </summary>
        public virtual string GetAuthRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string authRequestId) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequestUrl");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [GetAuthRequestUrl] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "GetAuthRequestUrl";callInfo.ReturnType = typeof(string);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __authRequestIdPInfo = new TorveNor.SL.WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
// Casting null to string succeeds, so a null from MakeWCFCall is returned as null.
listParameterInfo.Add(__authRequestIdPInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [GetAuthRequestUrl] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [GetAuthRequestUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Passes the samlResponse text and the writeLog flag unchanged, after userContext, and
        /// returns the resulting AuthResponse. This client does not parse or inspect the response
        /// text itself.
        /// </summary>
        public virtual AuthResponse GetAuthResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, bool writeLog) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthResponse");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [GetAuthResponse] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "GetAuthResponse";callInfo.ReturnType = typeof(Decisions.SAML.Service.AuthResponse);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __samlResponsePInfo = new TorveNor.SL.WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
listParameterInfo.Add(__samlResponsePInfo);
// writeLog is sent as an ordinary bool parameter. It has no effect on the local debug and error
// logging, which happens on every call regardless.
TorveNor.SL.WCFCallParameterInfo __writeLogPInfo = new TorveNor.SL.WCFCallParameterInfo("writeLog", typeof(bool), writeLog);
listParameterInfo.Add(__writeLogPInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (Decisions.SAML.Service.AuthResponse)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [GetAuthResponse] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [GetAuthResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Returns the string the remote call produces from samlResponse. It sends the same
        /// samlResponse text as GetAuthResponse but without a writeLog flag.
        /// </summary>
        public virtual string GetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetRequestIdFromResponse");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [GetRequestIdFromResponse] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "GetRequestIdFromResponse";callInfo.ReturnType = typeof(string);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __samlResponsePInfo = new TorveNor.SL.WCFCallParameterInfo("samlResponse", typeof(string), samlResponse);
listParameterInfo.Add(__samlResponsePInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [GetRequestIdFromResponse] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [GetRequestIdFromResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Sends the response text under the parameter name "rawAuthResponse", not "samlResponse"
        /// as the two operations above do, and expects an AuthRequest back.
        /// </summary>
        public virtual AuthRequest GetAuthRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawAuthResponse) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "GetAuthRequestFromResponse");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [GetAuthRequestFromResponse] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "GetAuthRequestFromResponse";callInfo.ReturnType = typeof(Decisions.SAML.Service.AuthRequest);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __rawAuthResponsePInfo = new TorveNor.SL.WCFCallParameterInfo("rawAuthResponse", typeof(string), rawAuthResponse);
listParameterInfo.Add(__rawAuthResponsePInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (Decisions.SAML.Service.AuthRequest)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [GetAuthRequestFromResponse] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [GetAuthRequestFromResponse] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }

        /// <summary>
        /// Sends six arguments in declaration order (userContext, providerId, accountId,
        /// samlSessionId, authRequestId, userId) and returns the string result of the remote call.
        /// All five identifiers are strings, so two swapped arguments still compile and are sent
        /// without any local check.
        /// </summary>
        public virtual string LoginSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string accountId, string samlSessionId, string authRequestId, string userId) {
            
string __ApiCallToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLoginService", "LoginSAMLSession");
             System.ServiceModel.Channels.Binding __binding; string __url; ISAMLLoginService __ISAMLLoginService; if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding; else __binding = this.Binding; if (this.Url == null) __url = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLLoginService"; else __url = this.Url; __ISAMLLoginService = new SAMLLoginServiceWCFClient(__binding, new System.ServiceModel.EndpointAddress(__url));System.DateTime __ClientStartTime = TorveNor.Utilities.DateUtilities.Now();try {log.Debug("[CLIENT] [LoginSAMLSession] calling");TorveNor.ClientsProfiler.CallingApi(__ApiCallToken);TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();callInfo.ServiceUrl = __url;callInfo.MethodName = "LoginSAMLSession";callInfo.ReturnType = typeof(string);
System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> listParameterInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
TorveNor.SL.WCFCallParameterInfo __userContextPInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
listParameterInfo.Add(__userContextPInfo);
TorveNor.SL.WCFCallParameterInfo __providerIdPInfo = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
listParameterInfo.Add(__providerIdPInfo);
TorveNor.SL.WCFCallParameterInfo __accountIdPInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), accountId);
listParameterInfo.Add(__accountIdPInfo);
TorveNor.SL.WCFCallParameterInfo __samlSessionIdPInfo = new TorveNor.SL.WCFCallParameterInfo("samlSessionId", typeof(string), samlSessionId);
listParameterInfo.Add(__samlSessionIdPInfo);
TorveNor.SL.WCFCallParameterInfo __authRequestIdPInfo = new TorveNor.SL.WCFCallParameterInfo("authRequestId", typeof(string), authRequestId);
listParameterInfo.Add(__authRequestIdPInfo);
TorveNor.SL.WCFCallParameterInfo __userIdPInfo = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
// No argument is checked locally, so nulls and empty strings reach MakeWCFCall exactly as given.
listParameterInfo.Add(__userIdPInfo);callInfo.ParameterInfos = listParameterInfo.ToArray();return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo); }
                    catch (System.Exception ex) {log.Error(ex, "[CLIENT] [LoginSAMLSession] error calling");throw;} 
                    finally {log.Debug("[CLIENT] [LoginSAMLSession] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __ClientStartTime).TotalSeconds, 2) + "s");
                    // Closing the profiler token here pairs with CreateApiCall at the top of the
                    // method. A call that throws inside the try still reaches this line after its
                    // error has been logged.
                    TorveNor.ClientsProfiler.Done(__ApiCallToken); }
        }
    }
}
#pragma warning restore 1591
