using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.SAML.Service
{
    public class SAMLHandlerServiceClient
    {

        private Log log = new Log("SAMLHandlerServiceClient");

        private string url = null;
        private Binding binding = null;
        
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
        
        public virtual Binding Binding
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

        public virtual System.Boolean IsSAMLEnabled() {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "IsSAMLEnabled");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [IsSAMLEnabled] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "IsSAMLEnabled";
                 callInfo.ReturnType = typeof(bool);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [IsSAMLEnabled] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [IsSAMLEnabled] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual SAMLIdentityProvider GetPrimaryIdentityProvider() {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetPrimaryIdentityProvider");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [GetPrimaryIdentityProvider] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "GetPrimaryIdentityProvider";
                 callInfo.ReturnType = typeof(SAMLIdentityProvider);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (SAMLIdentityProvider)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [GetPrimaryIdentityProvider] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [GetPrimaryIdentityProvider] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual SAMLIdentityProvider GetIdentityProvider(System.String providerId) {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetIdentityProvider");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [GetIdentityProvider] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "GetIdentityProvider";
                 callInfo.ReturnType = typeof(SAMLIdentityProvider);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("providerId", typeof(System.String), providerId));
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (SAMLIdentityProvider)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [GetIdentityProvider] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [GetIdentityProvider] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account GetAccountByUserIdAndFormat(System.String userId, SAMLNameIDFormat nameIDFormat) {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetAccountByUserIdAndFormat");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [GetAccountByUserIdAndFormat] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "GetAccountByUserIdAndFormat";
                 callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("userId", typeof(System.String), userId));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("nameIDFormat", typeof(SAMLNameIDFormat), nameIDFormat));
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (TorveNor.ServiceLayer.Services.Accounts.Account)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [GetAccountByUserIdAndFormat] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [GetAccountByUserIdAndFormat] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual System.String RunIdentityProviderNoUserFlow(System.String providerId, System.String userId, System.String authResponseXml) {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "RunIdentityProviderNoUserFlow");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [RunIdentityProviderNoUserFlow] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "RunIdentityProviderNoUserFlow";
                 callInfo.ReturnType = typeof(System.String);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("providerId", typeof(System.String), providerId));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("userId", typeof(System.String), userId));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("authResponseXml", typeof(System.String), authResponseXml));
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [RunIdentityProviderNoUserFlow] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [RunIdentityProviderNoUserFlow] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual System.String CreateSAMLAccountForPrimaryIdP(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String email) {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "CreateSAMLAccountForPrimaryIdP");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [CreateSAMLAccountForPrimaryIdP] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "CreateSAMLAccountForPrimaryIdP";
                 callInfo.ReturnType = typeof(System.String);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("email", typeof(System.String), email));
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [CreateSAMLAccountForPrimaryIdP] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [CreateSAMLAccountForPrimaryIdP] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
        
        public virtual System.String CreateSAMLAccountForIdP(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String email, System.String providerId) {
              string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "CreateSAMLAccountForIdP");
              Binding binding = ((Binding == null ? TorveNor.ServiceClientFactory.Binding : Binding));
              string url = ((Url == null ? TorveNor.ServiceClientFactory.BaseUrl + "SAMLHandlerService" : Url));
              System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
              try{
                 log.Debug("[CLIENT] [CreateSAMLAccountForIdP] calling");
                 TorveNor.ClientsProfiler.CallingApi(apiCallId);
                 TorveNor.Net.WCFCallInfo callInfo = new WCFCallInfo();
                 callInfo.ServiceUrl = url;
                 callInfo.MethodName = "CreateSAMLAccountForIdP";
                 callInfo.ReturnType = typeof(System.String);
                 List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("email", typeof(System.String), email));
                 parameters.Add(new TorveNor.Net.WCFCallParameterInfo("providerId", typeof(System.String), providerId));
                 callInfo.ParameterInfos = parameters.ToArray();
                 return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
              }
              catch (Exception ex) {
                 log.Error(ex, "[CLIENT] [CreateSAMLAccountForIdP] error calling");
                 throw;
              }
              finally {
                 log.Debug("[CLIENT] [CreateSAMLAccountForIdP] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                 TorveNor.ClientsProfiler.Done(apiCallId);
              }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SAMLHandlerServiceWCFClient : System.ServiceModel.ClientBase<ISAMLHandlerService>, ISAMLHandlerService
    {
        
        public SAMLHandlerServiceWCFClient()
        {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SAMLHandlerServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SAMLHandlerServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public bool IsSAMLEnabled()
        {
            return base.Channel.IsSAMLEnabled();
        }
        
        public SAMLIdentityProvider GetPrimaryIdentityProvider()
        {
            return base.Channel.GetPrimaryIdentityProvider();
        }
        
        public SAMLIdentityProvider GetIdentityProvider(string providerId)
        {
            return base.Channel.GetIdentityProvider(providerId);
        }
        
        public TorveNor.ServiceLayer.Services.Accounts.Account GetAccountByUserIdAndFormat(string userId, SAMLNameIDFormat nameIDFormat)
        {
            return base.Channel.GetAccountByUserIdAndFormat(userId, nameIDFormat);
        }
        
        public string RunIdentityProviderNoUserFlow(string providerId, string userId, string authResponseXml)
        {
            return base.Channel.RunIdentityProviderNoUserFlow(providerId, userId, authResponseXml);
        }
        
        public string CreateSAMLAccountForPrimaryIdP(AbstractUserContext userContext, string email)
        {
            return base.Channel.CreateSAMLAccountForPrimaryIdP(userContext, email);
        }
        
        public string CreateSAMLAccountForIdP(AbstractUserContext userContext, string email, string providerId)
        {
            return base.Channel.CreateSAMLAccountForIdP(userContext, email, providerId);
        }
    }
}
