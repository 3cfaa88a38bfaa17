using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;

using TorveNor.ServiceLayer.Utilities;
using Decisions.SAML;
using TorveNor.ServiceLayer.Services.Accounts;


namespace Decisions.SAML.Service
{
    public class SAMLHandlerServiceClient
    {
        private TorveNor.Log log = new TorveNor.Log("SAMLHandlerServiceClient");
        private string url;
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
        private System.ServiceModel.Channels.Binding binding;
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

#if DOT_NET_FX_CORE
        public bool IsSAMLEnabled (AbstractUserContext userContext)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "IsSAMLEnabled");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [IsSAMLEnabled] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="IsSAMLEnabled";
                callInfo.ReturnType = typeof(bool);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [IsSAMLEnabled] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [IsSAMLEnabled] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public SAMLIdentityProvider GetPrimaryIdentityProvider (AbstractUserContext userContext)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetPrimaryIdentityProvider");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetPrimaryIdentityProvider] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetPrimaryIdentityProvider";
                callInfo.ReturnType = typeof(SAMLIdentityProvider);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (SAMLIdentityProvider)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetPrimaryIdentityProvider] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetPrimaryIdentityProvider] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public SAMLIdentityProvider GetIdentityProvider (AbstractUserContext userContext, string providerId)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetIdentityProvider");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetIdentityProvider] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetIdentityProvider";
                callInfo.ReturnType = typeof(SAMLIdentityProvider);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
                paramInfo.Add(param2);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (SAMLIdentityProvider)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetIdentityProvider] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetIdentityProvider] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public Account GetAccountByUserIdAndFormat (AbstractUserContext usercontext, string userId, SAMLNameIDFormat nameIDFormat)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetAccountByUserIdAndFormat");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountByUserIdAndFormat] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetAccountByUserIdAndFormat";
                callInfo.ReturnType = typeof(Account);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("usercontext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), usercontext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                paramInfo.Add(param2);
                
                TorveNor.SL.WCFCallParameterInfo param3 = new TorveNor.SL.WCFCallParameterInfo("nameIDFormat", typeof(SAMLNameIDFormat), nameIDFormat);
                paramInfo.Add(param3);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (Account)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetAccountByUserIdAndFormat] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetAccountByUserIdAndFormat] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public string RunIdentityProviderNoUserFlow (AbstractUserContext userContext, string providerId, string userId, string authResponseXml)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "RunIdentityProviderNoUserFlow");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RunIdentityProviderNoUserFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="RunIdentityProviderNoUserFlow";
                callInfo.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
                paramInfo.Add(param2);
                
                TorveNor.SL.WCFCallParameterInfo param3 = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                paramInfo.Add(param3);
                
                TorveNor.SL.WCFCallParameterInfo param4 = new TorveNor.SL.WCFCallParameterInfo("authResponseXml", typeof(string), authResponseXml);
                paramInfo.Add(param4);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [RunIdentityProviderNoUserFlow] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [RunIdentityProviderNoUserFlow] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        
#else

        public virtual bool IsSAMLEnabled (AbstractUserContext userContext)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "IsSAMLEnabled");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [IsSAMLEnabled] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="IsSAMLEnabled";
                callInfo.ReturnType = typeof(bool);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [IsSAMLEnabled] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [IsSAMLEnabled] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public virtual SAMLIdentityProvider GetPrimaryIdentityProvider (AbstractUserContext userContext)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetPrimaryIdentityProvider");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetPrimaryIdentityProvider] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetPrimaryIdentityProvider";
                callInfo.ReturnType = typeof(SAMLIdentityProvider);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (SAMLIdentityProvider)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetPrimaryIdentityProvider] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetPrimaryIdentityProvider] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public virtual SAMLIdentityProvider GetIdentityProvider (AbstractUserContext userContext, string providerId)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetIdentityProvider");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetIdentityProvider] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetIdentityProvider";
                callInfo.ReturnType = typeof(SAMLIdentityProvider);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
                paramInfo.Add(param2);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (SAMLIdentityProvider)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetIdentityProvider] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetIdentityProvider] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public virtual Account GetAccountByUserIdAndFormat (AbstractUserContext usercontext, string userId, SAMLNameIDFormat nameIDFormat)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "GetAccountByUserIdAndFormat");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAccountByUserIdAndFormat] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="GetAccountByUserIdAndFormat";
                callInfo.ReturnType = typeof(Account);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("usercontext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), usercontext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                paramInfo.Add(param2);
                
                TorveNor.SL.WCFCallParameterInfo param3 = new TorveNor.SL.WCFCallParameterInfo("nameIDFormat", typeof(SAMLNameIDFormat), nameIDFormat);
                paramInfo.Add(param3);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (Account)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [GetAccountByUserIdAndFormat] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [GetAccountByUserIdAndFormat] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }
        public virtual string RunIdentityProviderNoUserFlow (AbstractUserContext userContext, string providerId, string userId, string authResponseXml)
        {
            string apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.SAML.Service.ISAMLHandlerService", "RunIdentityProviderNoUserFlow");
            System.ServiceModel.Channels.Binding bindingToUse;
            if (Binding == null)
            {
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                bindingToUse = Binding;
            }
            string endpointAddressToUse;

            if (Url == null)
            {
                endpointAddressToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "SAMLHandlerService";
            }
            else
            {
                endpointAddressToUse = Url;
            }
            // Create client:
            ISAMLHandlerService wcfClient = new SAMLHandlerServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(endpointAddressToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [RunIdentityProviderNoUserFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(apiToken);


                // Call the client and return the value:
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointAddressToUse;
                callInfo.MethodName ="RunIdentityProviderNoUserFlow";
                callInfo.ReturnType = typeof(string);
                List<TorveNor.SL.WCFCallParameterInfo> paramInfo = new List<TorveNor.SL.WCFCallParameterInfo>();
                
                TorveNor.SL.WCFCallParameterInfo param1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfo.Add(param1);
                
                TorveNor.SL.WCFCallParameterInfo param2 = new TorveNor.SL.WCFCallParameterInfo("providerId", typeof(string), providerId);
                paramInfo.Add(param2);
                
                TorveNor.SL.WCFCallParameterInfo param3 = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                paramInfo.Add(param3);
                
                TorveNor.SL.WCFCallParameterInfo param4 = new TorveNor.SL.WCFCallParameterInfo("authResponseXml", typeof(string), authResponseXml);
                paramInfo.Add(param4);
                callInfo.ParameterInfos = paramInfo.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception ex)
            { 

                log.Error(ex, "[CLIENT] [RunIdentityProviderNoUserFlow] error calling");
                throw;
            }
            finally
            {
                log.Debug(string.Format("[CLIENT] [RunIdentityProviderNoUserFlow] [END] : {0}s", Math.Round(((TorveNor.Utilities.DateUtilities.Now()- start).TotalSeconds), 2)));
                TorveNor.ClientsProfiler.Done(apiToken);
            }
        
            
        }

#endif
    }

}
