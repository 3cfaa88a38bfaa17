namespace BelraTia.Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BelraTia.Service.ITelephonyService")]
    public interface ITelephonyService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);
        
        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/ProcessCallInteraction", ReplyAction="http://tempuri.org/ITelephonyService/ProcessCallInteractionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginProcessCallInteraction(string callID, AbstractTelephonyRequestType callData, System.AsyncCallback callback, object asyncState);
        
        AbstractTelephonyResponseType EndProcessCallInteraction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/ProcessCallInteractionWithSpecifiedFlow", ReplyAction="http://tempuri.org/ITelephonyService/ProcessCallInteractionWithSpecifiedFlowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId, System.AsyncCallback callback, object asyncState);
        
        AbstractTelephonyResponseType EndProcessCallInteractionWithSpecifiedFlow(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/HandleCallInteraction", ReplyAction="http://tempuri.org/ITelephonyService/HandleCallInteractionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginHandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request, System.AsyncCallback callback, object asyncState);
        
        string EndHandleCallInteraction(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetAudioDocument", ReplyAction="http://tempuri.org/ITelephonyService/GetAudioDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetAudioDocument(string documentId, System.AsyncCallback callback, object asyncState);
        
        AudioDocument EndGetAudioDocument(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetSmsFlowIDForNumber", ReplyAction="http://tempuri.org/ITelephonyService/GetSmsFlowIDForNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        string EndGetSmsFlowIDForNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetIvrFlowIDForNumber", ReplyAction="http://tempuri.org/ITelephonyService/GetIvrFlowIDForNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        string EndGetIvrFlowIDForNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/AddNumberToHandler", ReplyAction="http://tempuri.org/ITelephonyService/AddNumberToHandlerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginAddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        void EndAddNumberToHandler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/DeactivateNumber", ReplyAction="http://tempuri.org/ITelephonyService/DeactivateNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginDeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        void EndDeactivateNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/ActivateNumber", ReplyAction="http://tempuri.org/ITelephonyService/ActivateNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        void EndActivateNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/SetPrimaryNumber", ReplyAction="http://tempuri.org/ITelephonyService/SetPrimaryNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginSetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber, System.AsyncCallback callback, object asyncState);
        
        void EndSetPrimaryNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandler", ReplyAction="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, System.AsyncCallback callback, object asyncState);
        
        string EndGetPrimaryPhoneNumberForHandler(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetHandlerID", ReplyAction="http://tempuri.org/ITelephonyService/GetHandlerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState);
        
        string EndGetHandlerID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetHandlerNames", ReplyAction="http://tempuri.org/ITelephonyService/GetHandlerNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.AsyncCallback callback, object asyncState);
        
        string[] EndGetHandlerNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerByName", ReplyAction="http://tempuri.org/ITelephonyService/GetPrimaryPhoneNumberForHandlerByNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginGetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName, System.AsyncCallback callback, object asyncState);
        
        string EndGetPrimaryPhoneNumberForHandlerByName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITelephonyService/SetTelephonyHandlerDataOnFolder", ReplyAction="http://tempuri.org/ITelephonyService/SetTelephonyHandlerDataOnFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        System.IAsyncResult BeginSetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId, System.AsyncCallback callback, object asyncState);
        
        void EndSetTelephonyHandlerDataOnFolder(System.IAsyncResult result);
    }
}
