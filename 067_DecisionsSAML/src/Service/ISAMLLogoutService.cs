namespace Decisions.SAML.Service {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.SAML.Service.ISAMLLogoutService")]
    public interface ISAMLLogoutService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/RegisterNewLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/RegisterNewLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginRegisterNewLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string providerId, string sessionId, bool afterIdPResponse, System.AsyncCallback callback, object asyncState);
        
        LogoutRequest EndRegisterNewLogoutRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/RegisterLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/RegisterLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginRegisterLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, LogoutRequest request, System.AsyncCallback callback, object asyncState);
        
        void EndRegisterLogoutRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequest", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetLogoutRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string logoutRequestId, System.AsyncCallback callback, object asyncState);
        
        LogoutRequest EndGetLogoutRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestFromResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetLogoutRequestFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string rawLogoutResponse, System.AsyncCallback callback, object asyncState);
        
        LogoutRequest EndGetLogoutRequestFromResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestUrl", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutRequestUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetLogoutRequestUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndGetLogoutRequestUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/GetLogoutResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetLogoutResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetLogoutResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string samlResponse, System.AsyncCallback callback, object asyncState);
        
        LogoutResponse EndGetLogoutResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/GetRequestIdFromResponse", ReplyAction="http://tempuri.org/ISAMLLogoutService/GetRequestIdFromResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginGetRequestIdFromResponse(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string samlResponse, System.AsyncCallback callback, object asyncState);
        
        string EndGetRequestIdFromResponse(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/CheckSAMLSessionIsActive", ReplyAction="http://tempuri.org/ISAMLLogoutService/CheckSAMLSessionIsActiveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginCheckSAMLSessionIsActive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckSAMLSessionIsActive(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISAMLLogoutService/LogoutSAMLSession", ReplyAction="http://tempuri.org/ISAMLLogoutService/LogoutSAMLSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginLogoutSAMLSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState);
        
        void EndLogoutSAMLSession(System.IAsyncResult result);
    }
}
