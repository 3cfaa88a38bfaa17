namespace Decisions.SAML.Service {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLLoginService")]
    public interface ISAMLLoginService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/RegisterNewAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/RegisterNewAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginRegisterNewAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, bool forceInstance, System.AsyncCallback callback, object asyncState);
        
        AuthRequest EndRegisterNewAuthRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/RegisterAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/RegisterAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginRegisterAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, AuthRequest request, System.AsyncCallback callback, object asyncState);
        
        void EndRegisterAuthRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/GetAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetAuthRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string authRequestId, System.AsyncCallback callback, object asyncState);
        
        AuthRequest EndGetAuthRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/GetAuthRequestUrl", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetAuthRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string authRequestId, System.AsyncCallback callback, object asyncState);
        
        string EndGetAuthRequestUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/GetAuthResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetAuthResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, bool writeLog, System.AsyncCallback callback, object asyncState);
        
        AuthResponse EndGetAuthResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/GetRequestIdFromResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetRequestIdFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestIdFromResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/GetAuthRequestFromResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetAuthRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawAuthResponse, System.AsyncCallback callback, object asyncState);
        
        AuthRequest EndGetAuthRequestFromResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLoginService/LoginSAMLSession", ReplyAction="http://tempuri.org/ISAMLLoginService/LoginSAMLSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginLoginSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string accountId, string samlSessionId, string authRequestId, string userId, System.AsyncCallback callback, object asyncState);
        
        string EndLoginSAMLSession(System.IAsyncResult result);
    }
}
