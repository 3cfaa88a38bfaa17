using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Net;
using TorveNor.Utilities;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.SAML.Service
{
    #region  Client - SAMLLogoutService
    public class SAMLLogoutServiceClient
    {
        private string url;
        private Binding binding;
        private Log log = new Log("SAMLLogoutServiceClient");

        public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public virtual Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
                binding = value;
            }
        }
        
        public virtual LogoutRequest RegisterNewLogoutRequest (string providerId, string sessionId, bool afterIdPResponse)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "RegisterNewLogoutRequest");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterNewLogoutRequest] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "RegisterNewLogoutRequest";
                callInfo.ReturnType = typeof(Decisions.SAML.LogoutRequest);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo providerIdParam = new WCFCallParameterInfo ("providerId", typeof (System.String), providerId);
                parameters.Add(providerIdParam);

                WCFCallParameterInfo sessionIdParam = new WCFCallParameterInfo ("sessionId", typeof (System.String), sessionId);
                parameters.Add(sessionIdParam);

                WCFCallParameterInfo afterIdPResponseParam = new WCFCallParameterInfo ("afterIdPResponse", typeof (System.Boolean), afterIdPResponse);
                parameters.Add(afterIdPResponseParam);

                callInfo.ParameterInfos = parameters.ToArray();
                LogoutRequest retObj =  (LogoutRequest)WCFCallHelper.MakeWCFCall(callInfo);

                return (Decisions.SAML.LogoutRequest)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [RegisterNewLogoutRequest] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [RegisterNewLogoutRequest] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual void RegisterLogoutRequest (LogoutRequest request)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "RegisterLogoutRequest");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RegisterLogoutRequest] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "RegisterLogoutRequest";
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo requestParam = new WCFCallParameterInfo ("request", typeof (Decisions.SAML.LogoutRequest), request);
                parameters.Add(requestParam);

                callInfo.ParameterInfos = parameters.ToArray();
                WCFCallHelper.MakeWCFCall(callInfo);

                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [RegisterLogoutRequest] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [RegisterLogoutRequest] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual LogoutRequest GetLogoutRequest (string logoutRequestId)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequest");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequest] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetLogoutRequest";
                callInfo.ReturnType = typeof(Decisions.SAML.LogoutRequest);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo logoutRequestIdParam = new WCFCallParameterInfo ("logoutRequestId", typeof (System.String), logoutRequestId);
                parameters.Add(logoutRequestIdParam);

                callInfo.ParameterInfos = parameters.ToArray();
                LogoutRequest retObj =  (LogoutRequest)WCFCallHelper.MakeWCFCall(callInfo);

                return (Decisions.SAML.LogoutRequest)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequest] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [GetLogoutRequest] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual LogoutRequest GetLogoutRequestFromResponse (string rawLogoutResponse, bool httpPost)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequestFromResponse");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequestFromResponse] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetLogoutRequestFromResponse";
                callInfo.ReturnType = typeof(Decisions.SAML.LogoutRequest);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo rawLogoutResponseParam = new WCFCallParameterInfo ("rawLogoutResponse", typeof (System.String), rawLogoutResponse);
                parameters.Add(rawLogoutResponseParam);

                WCFCallParameterInfo httpPostParam = new WCFCallParameterInfo ("httpPost", typeof (System.Boolean), httpPost);
                parameters.Add(httpPostParam);

                callInfo.ParameterInfos = parameters.ToArray();
                LogoutRequest retObj =  (LogoutRequest)WCFCallHelper.MakeWCFCall(callInfo);

                return (Decisions.SAML.LogoutRequest)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequestFromResponse] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [GetLogoutRequestFromResponse] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual String GetLogoutRequestUrl (string sessionId)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutRequestUrl");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutRequestUrl] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetLogoutRequestUrl";
                callInfo.ReturnType = typeof(System.String);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo sessionIdParam = new WCFCallParameterInfo ("sessionId", typeof (System.String), sessionId);
                parameters.Add(sessionIdParam);

                callInfo.ParameterInfos = parameters.ToArray();
                String retObj =  (String)WCFCallHelper.MakeWCFCall(callInfo);

                return (System.String)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutRequestUrl] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [GetLogoutRequestUrl] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual LogoutResponse GetLogoutResponse (string sessionId, string samlResponse, bool httpPost)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetLogoutResponse");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetLogoutResponse] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetLogoutResponse";
                callInfo.ReturnType = typeof(Decisions.SAML.LogoutResponse);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo sessionIdParam = new WCFCallParameterInfo ("sessionId", typeof (System.String), sessionId);
                parameters.Add(sessionIdParam);

                WCFCallParameterInfo samlResponseParam = new WCFCallParameterInfo ("samlResponse", typeof (System.String), samlResponse);
                parameters.Add(samlResponseParam);

                WCFCallParameterInfo httpPostParam = new WCFCallParameterInfo ("httpPost", typeof (System.Boolean), httpPost);
                parameters.Add(httpPostParam);

                callInfo.ParameterInfos = parameters.ToArray();
                LogoutResponse retObj =  (LogoutResponse)WCFCallHelper.MakeWCFCall(callInfo);

                return (Decisions.SAML.LogoutResponse)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetLogoutResponse] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [GetLogoutResponse] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual String GetRequestIdFromResponse (string samlResponse, bool httpPost)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "GetRequestIdFromResponse");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRequestIdFromResponse] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "GetRequestIdFromResponse";
                callInfo.ReturnType = typeof(System.String);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo samlResponseParam = new WCFCallParameterInfo ("samlResponse", typeof (System.String), samlResponse);
                parameters.Add(samlResponseParam);

                WCFCallParameterInfo httpPostParam = new WCFCallParameterInfo ("httpPost", typeof (System.Boolean), httpPost);
                parameters.Add(httpPostParam);

                callInfo.ParameterInfos = parameters.ToArray();
                String retObj =  (String)WCFCallHelper.MakeWCFCall(callInfo);

                return (System.String)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetRequestIdFromResponse] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [GetRequestIdFromResponse] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual Boolean CheckSAMLSessionIsActive (string sessionId)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "CheckSAMLSessionIsActive");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [CheckSAMLSessionIsActive] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "CheckSAMLSessionIsActive";
                callInfo.ReturnType = typeof(System.Boolean);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo sessionIdParam = new WCFCallParameterInfo ("sessionId", typeof (System.String), sessionId);
                parameters.Add(sessionIdParam);

                callInfo.ParameterInfos = parameters.ToArray();
                Boolean retObj =  (Boolean)WCFCallHelper.MakeWCFCall(callInfo);

                return (System.Boolean)retObj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CheckSAMLSessionIsActive] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [CheckSAMLSessionIsActive] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }

        public virtual void LogoutSAMLSession (string sessionId)
        {
            string profilerAPI = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLLogoutService", "LogoutSAMLSession");
            Binding binding = (Binding == null)?ServiceClientFactory.Binding:Binding;
            String url = (Url == null)? ServiceClientFactory.BaseUrl + "SAMLLogoutService":this.Url;
            DateTime dt = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [LogoutSAMLSession] calling");
        TorveNor.ClientsProfiler.CallingApi(profilerAPI);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = url;
                callInfo.MethodName = "LogoutSAMLSession";
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo sessionIdParam = new WCFCallParameterInfo ("sessionId", typeof (System.String), sessionId);
                parameters.Add(sessionIdParam);

                callInfo.ParameterInfos = parameters.ToArray();
                WCFCallHelper.MakeWCFCall(callInfo);

                return;
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [LogoutSAMLSession] error calling");
                throw;
            }
            finally
            {
                var ts = DateUtilities.Now() - dt;
                log.Debug("[CLIENT] [LogoutSAMLSession] [END] : " + Math.Round(ts.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profilerAPI);
            }
        }
    }
    #endregion
    #region Interface and WCF Client - SAMLLogoutService
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLLogoutServiceWCFClient: System.ServiceModel.ClientBase<ISAMLLogoutService>, ISAMLLogoutService {
        
        public SAMLLogoutServiceWCFClient() {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLLogoutServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SAMLLogoutServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public LogoutRequest RegisterNewLogoutRequest(string providerId, string sessionId, bool afterIdPResponse)
        {
            return base.Channel.RegisterNewLogoutRequest(providerId, sessionId, afterIdPResponse);
        }

        
        public void RegisterLogoutRequest(LogoutRequest request)
        {
            base.Channel.RegisterLogoutRequest(request);
        }
        
        public LogoutRequest GetLogoutRequest(string logoutRequestId)
        {
            return base.Channel.GetLogoutRequest(logoutRequestId);
        }
        
        public LogoutRequest GetLogoutRequestFromResponse(string rawLogoutResponse, bool httpPost)
        {
            return base.Channel.GetLogoutRequestFromResponse(rawLogoutResponse, httpPost);
        }
        
        public string GetLogoutRequestUrl(string sessionId)
        {
            return base.Channel.GetLogoutRequestUrl(sessionId);
        }
        
        public LogoutResponse GetLogoutResponse(string sessionId, string samlResponse, bool httpPost)
        {
            return base.Channel.GetLogoutResponse(sessionId, samlResponse, httpPost);
        }
        
        public string GetRequestIdFromResponse(string samlResponse, bool httpPost)
        {
            return base.Channel.GetRequestIdFromResponse(samlResponse, httpPost);
        }
        
        public bool CheckSAMLSessionIsActive(string sessionId)
        {
            return base.Channel.CheckSAMLSessionIsActive(sessionId);
        }
        
        public void LogoutSAMLSession(string sessionId)
        {
            base.Channel.LogoutSAMLSession(sessionId);
        }
    }
    #endregion

    #region Interface and WCF Client - SAMLHandlerService
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLHandlerService")]
    public interface ISAMLHandlerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/IsSAMLEnabled", ReplyAction="http://tempuri.org/ISAMLHandlerService/IsSAMLEnabledResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        bool IsSAMLEnabled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/GetPrimaryIdentityProvider", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetPrimaryIdentityProviderRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        SAMLIdentityProvider GetPrimaryIdentityProvider();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/GetIdentityProvider", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetIdentityProviderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        SAMLIdentityProvider GetIdentityProvider(string providerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/GetAccountByUserIdAndFormat", ReplyAction="http://tempuri.org/ISAMLHandlerService/GetAccountByUserIdAndFormatRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        TorveNor.ServiceLayer.Services.Accounts.Account GetAccountByUserIdAndFormat(string userId, SAMLNameIDFormat nameIDFormat);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/RunIdentityProviderNoUserFlow", ReplyAction="http://tempuri.org/ISAMLHandlerService/RunIdentityProviderNoUserFlowRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        string RunIdentityProviderNoUserFlow(string providerId, string userId, string authResponseXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/CreateSAMLAccountForPrimaryIdP", ReplyAction="http://tempuri.org/ISAMLHandlerService/CreateSAMLAccountForPrimaryIdPRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        string CreateSAMLAccountForPrimaryIdP(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLHandlerService/CreateSAMLAccountForIdP", ReplyAction="http://tempuri.org/ISAMLHandlerService/CreateSAMLAccountForIdPResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utiliti" +
            "es")]
        string CreateSAMLAccountForIdP(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string providerId);
    }
    #endregion
}

namespace Decisions.SAML {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessFlowType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum ProcessFlowType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Redirect to URL")]
        Open = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Run Flow In Background")]
        RunInBackground = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RequestedAuthnContextComparison", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum RequestedAuthnContextComparison : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exact = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Minimum = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maximum = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Better = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLMetadataDocumentPreference", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum SAMLMetadataDocumentPreference : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("No Metadata Document")]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Fetch Metadata From URL")]
        FromUrl = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Read Metadata From File")]
        FromFile = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Read Metadata From Text")]
        FromText = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLNameIDFormat", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum SAMLNameIDFormat : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransientID = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersistentID = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SAMLResponseStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public enum SAMLResponseStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 1,
    }
}
