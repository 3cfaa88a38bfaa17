namespace BelraTia.Service {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BelraTia.Service.ITelephonyService")]
    public interface ITelephonyService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/ProcessCallInteraction", ReplyAction="http://tempuri.org/ITelephonyService/ProcessCallInteractionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AbstractTelephonyResponseType ProcessCallInteraction(string callID, AbstractTelephonyRequestType callData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/ProcessCallInteractionWithSpecifiedFlow", ReplyAction="http://tempuri.org/ITelephonyService/ProcessCallInteractionWithSpecifiedFlowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/HandleCallInteraction", ReplyAction="http://tempuri.org/ITelephonyService/HandleCallInteractionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string HandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetAudioDocument", ReplyAction="http://tempuri.org/ITelephonyService/GetAudioDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        AudioDocument GetAudioDocument(string documentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetSmsFlowIDForNumber", ReplyAction="http://tempuri.org/ITelephonyService/GetSmsFlowIDForNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetIvrFlowIDForNumber", ReplyAction="http://tempuri.org/ITelephonyService/GetIvrFlowIDForNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetFlowIDForSIPDomain", ReplyAction="http://tempuri.org/ITelephonyService/GetFlowIDForSIPDomainResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetFlowIDForSIPDomain(TorveNor.ServiceLayer.Utilities.SystemUserContext systemUserContext, string sipDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/AddNumberToHandler", ReplyAction="http://tempuri.org/ITelephonyService/AddNumberToHandlerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void AddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/DeleteNumberFromHandler", ReplyAction="http://tempuri.org/ITelephonyService/DeleteNumberFromHandlerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void DeleteNumberFromHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/DeactivateNumber", ReplyAction="http://tempuri.org/ITelephonyService/DeactivateNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void DeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/ActivateNumber", ReplyAction="http://tempuri.org/ITelephonyService/ActivateNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void ActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/SetPrimaryNumber", ReplyAction="http://tempuri.org/ITelephonyService/SetPrimaryNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void SetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandler", ReplyAction="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetHandlerID", ReplyAction="http://tempuri.org/ITelephonyService/GetHandlerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetHandlerNames", ReplyAction="http://tempuri.org/ITelephonyService/GetHandlerNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string[] GetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerByName", ReplyAction="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        string GetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITelephonyService/SetTelephonyHandlerDataOnFolder", ReplyAction="http://tempuri.org/ITelephonyService/SetTelephonyHandlerDataOnFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Util" +
            "ities")]
        void SetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId);
    }
}
