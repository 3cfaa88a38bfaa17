namespace Decisions.SAML.Service
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using TorveNor.ServiceLayer.Utilities;
    using Decisions.SAML;
    
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class SAMLLoginServiceWCFClient : System.ServiceModel.ClientBase<ISAMLLoginService>, ISAMLLoginService
    {
        
        public SAMLLoginServiceWCFClient()
        {
        }
        
        public SAMLLoginServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public SAMLLoginServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SAMLLoginServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public SAMLLoginServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public AuthRequest RegisterNewAuthRequest(string providerId, bool forceInstance)
        {
            return base.Channel.RegisterNewAuthRequest(providerId, forceInstance);
        }
        
        public void RegisterAuthRequest(AuthRequest request)
        {
            base.Channel.RegisterAuthRequest(request);
        }
        
        public AuthRequest GetAuthRequest(string authRequestId)
        {
            return base.Channel.GetAuthRequest(authRequestId);
        }
        
        public string GetAuthRequestUrl(string authRequestId)
        {
            return base.Channel.GetAuthRequestUrl(authRequestId);
        }
        
        public AuthResponse GetAuthResponse(string samlResponse, bool writeLog)
        {
            return base.Channel.GetAuthResponse(samlResponse, writeLog);
        }
        
        public string GetRequestIdFromResponse(string samlResponse)
        {
            return base.Channel.GetRequestIdFromResponse(samlResponse);
        }
        
        public AuthRequest GetAuthRequestFromResponse(string rawAuthResponse)
        {
            return base.Channel.GetAuthRequestFromResponse(rawAuthResponse);
        }
        
        public string LoginSAMLSession(SsoUserContext ssoUserContext, string providerId, string samlSessionId, string authRequestId, string userId, string nameId)
        {
            return base.Channel.LoginSAMLSession(ssoUserContext, providerId, samlSessionId, authRequestId, userId, nameId);
        }
    }
}
