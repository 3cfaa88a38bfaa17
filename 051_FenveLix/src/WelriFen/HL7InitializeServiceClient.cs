/*
 * Calls the three operations of the WelriFen.IHL7InitializeService contract through WCFCallHelper
 * and returns the user context each one produces. Every method follows the same path: it registers
 * a profiler call, resolves the endpoint URL from the Url property or the ServiceClientFactory
 * base address, describes the operation as a WCFCallInfo, makes the call and casts the result.
 * Failures are logged and rethrown. The elapsed time is logged and the profiler entry closed in a
 * finally block whether the call succeeds or fails. The Url and Binding properties are the only
 * state shared between calls.
 */
namespace WelriFen {
    using System;
    using System.Linq;
    using TorveNor;
    using TorveNor.Net;
    using TorveNor.Utilities;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.ServiceLayer.Utilities;
    
    public class HL7InitializeServiceClient {
        
        /// <summary>
        /// One logger per client instance, and every message is tagged with [CLIENT] and the
        /// operation name.
        /// </summary>
        private Log log = new Log("HL7InitializeServiceClient");
        
        private string url;
        
        private Binding binding;
        
        /// <summary>
        /// Overrides the endpoint for all three operations. Only null falls back to the default, so
        /// an empty string is used as the URL unchanged.
        /// </summary>
        public virtual string Url {
            get {
                return url;
            }
            set {
                url = value;
            }
        }

        public virtual Binding Binding {
            get {
                return binding;
            }
            set {
                binding = value;
            }
        }

        public virtual SessionUserContext GetSessionUserContext(string userId, string password) {
            // The id links the later CallingApi and Done notifications to this one call.
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetSessionUserContext");
            Binding binding;
            string url;
            if(Binding == null) {
                binding = ServiceClientFactory.Binding;
            } else {
                binding = Binding;
            }
            // The service name is appended with no separator, so a base of X/ gives
            // X/HL7InitializeService. The base must therefore already end with any separator the
            // address needs.
            if(Url == null) {
                url = (ServiceClientFactory.BaseUrl + "HL7InitializeService");
            } else {
                url = Url;
            }
            // Start time for the duration that the finally block logs.
            System.DateTime start = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetSessionUserContext] calling");
                ClientsProfiler.CallingApi(apiCallId);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetSessionUserContext";
                wcfCallInfo.ReturnType = typeof(SessionUserContext);
                var parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
                // Parameters are added in the operation's signature order, each with its name,
                // declared type and value.
                var parameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(parameterInfo);
                var parameterInfo0 = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(parameterInfo0);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                // If the result is of another type, the cast throws InvalidCastException, which
                // the catch below logs and rethrows like any other failure. A null result passes
                // through as null.
                return ((SessionUserContext)(WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            } catch (Exception error) {
                log.Error(error, "[CLIENT] [GetSessionUserContext] error calling");
                // throw; rethrows the same exception and keeps its original stack trace for the
                // caller.
                throw;
            } finally {
                // Runs on success and failure alike. Seconds are rounded to two places, so 1.2371
                // s is logged as 1.24s.
                log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
                // Closing the profiler entry here keeps it from staying open when the call throws.
                ClientsProfiler.Done(apiCallId);
            }
        }
        
        /// <summary>
        /// Same flow as GetSessionUserContext; only the operation name and the return type differ.
        /// </summary>
        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetPasswordUserContext");
            Binding binding;
            string url;
            if(Binding == null) {
                binding = ServiceClientFactory.Binding;
            } else {
                binding = Binding;
            }
            if(Url == null) {
                url = (ServiceClientFactory.BaseUrl + "HL7InitializeService");
            } else {
                url = Url;
            }
            System.DateTime start = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                ClientsProfiler.CallingApi(apiCallId);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetPasswordUserContext";
                wcfCallInfo.ReturnType = typeof(PasswordCredentialsUserContext);
                var parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
                var parameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(parameterInfo);
                var parameterInfo0 = new WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(parameterInfo0);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return ((PasswordCredentialsUserContext)(WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            } catch (Exception error) {
                log.Error(error, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
        
        /// <summary>
        /// Same flow as the credential methods, but the operation takes no parameters.
        /// </summary>
        public virtual GuestUserContext GetGuestUserContext() {
            string apiCallId = ClientsProfiler.CreateApiCall("WelriFen.IHL7InitializeService", "GetGuestUserContext");
            Binding binding;
            string url;
            if(Binding == null) {
                binding = ServiceClientFactory.Binding;
            } else {
                binding = Binding;
            }
            if(Url == null) {
                url = (ServiceClientFactory.BaseUrl + "HL7InitializeService");
            } else {
                url = Url;
            }
            System.DateTime start = DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGuestUserContext] calling");
                ClientsProfiler.CallingApi(apiCallId);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetGuestUserContext";
                wcfCallInfo.ReturnType = typeof(GuestUserContext);
                var parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
                // An empty array, not null, is sent as the parameter list.
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return ((GuestUserContext)(WCFCallHelper.MakeWCFCall(wcfCallInfo)));
            } catch (Exception error) {
                log.Error(error, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
