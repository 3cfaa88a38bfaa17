namespace Decisions.SAML.Service {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLLoginService")]
    public interface ISAMLLoginService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/RegisterNewAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/RegisterNewAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AuthRequest RegisterNewAuthRequest(string providerId, bool forceInstance);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/RegisterAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/RegisterAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void RegisterAuthRequest(AuthRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/GetAuthRequest", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AuthRequest GetAuthRequest(string authRequestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/GetAuthRequestUrl", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetAuthRequestUrl(string authRequestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/GetAuthResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AuthResponse GetAuthResponse(string samlResponse, bool writeLog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/GetRequestIdFromResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetRequestIdFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetRequestIdFromResponse(string samlResponse);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/GetAuthRequestFromResponse", ReplyAction="http://tempuri.org/ISAMLLoginService/GetAuthRequestFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AuthRequest GetAuthRequestFromResponse(string rawAuthResponse);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLoginService/LoginSAMLSession", ReplyAction="http://tempuri.org/ISAMLLoginService/LoginSAMLSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string LoginSAMLSession(TorveNor.ServiceLayer.Utilities.SsoUserContext ssoUserContext, string providerId, string samlSessionId, string authRequestId, string userId, string nameId);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLLogoutService")]
    public interface ISAMLLogoutService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/RegisterNewLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/RegisterNewLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        LogoutRequest RegisterNewLogoutRequest(string providerId, string sessionId, bool afterIdPResponse);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/RegisterLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/RegisterLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void RegisterLogoutRequest(LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        LogoutRequest GetLogoutRequest(string logoutRequestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestFromResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        LogoutRequest GetLogoutRequestFromResponse(string rawLogoutResponse, bool httpPost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestUrl", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetLogoutRequestUrl(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/GetLogoutResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        LogoutResponse GetLogoutResponse(string sessionId, string samlResponse, bool httpPost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/GetRequestIdFromResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetRequestIdFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetRequestIdFromResponse(string samlResponse, bool httpPost);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/CheckSAMLSessionIsActive", ReplyAction="http://tempuri.org/ISAMLLogoutService/CheckSAMLSessionIsActiveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        bool CheckSAMLSessionIsActive(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISAMLLogoutService/LogoutSAMLSession", ReplyAction="http://tempuri.org/ISAMLLogoutService/LogoutSAMLSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void LogoutSAMLSession(string sessionId);
    }
}
