namespace BelraTia.Service {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TelephonyServiceWCFClient : System.ServiceModel.ClientBase<ITelephonyService>, ITelephonyService {
        
        public TelephonyServiceWCFClient() {
        }
        
        public TelephonyServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TelephonyServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TelephonyServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TelephonyServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }

        public AbstractTelephonyResponseType ProcessCallInteraction(string callID, AbstractTelephonyRequestType callData) {
            return base.Channel.ProcessCallInteraction(callID, callData);
        }

        public AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID, AbstractTelephonyRequestType callData, string specifiedFlowId) {
            return base.Channel.ProcessCallInteractionWithSpecifiedFlow(callID, callData, specifiedFlowId);
        }
        
        public string HandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object, object> request) {
            return base.Channel.HandleCallInteraction(urlCalled, request);
        }
        
        public AudioDocument GetAudioDocument(string documentId) {
            return base.Channel.GetAudioDocument(documentId);
        }
        
        public string GetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber) {
            return base.Channel.GetSmsFlowIDForNumber(context, phoneNumber);
        }
        
        public string GetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber) {
            return base.Channel.GetIvrFlowIDForNumber(context, phoneNumber);
        }
        
        public string GetFlowIDForSIPDomain(TorveNor.ServiceLayer.Utilities.SystemUserContext systemUserContext, string sipDomain) {
            return base.Channel.GetFlowIDForSIPDomain(systemUserContext, sipDomain);
        }
        
        public void AddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            base.Channel.AddNumberToHandler(context, handlerID, phoneNumber);
        }
        
        public void DeleteNumberFromHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            base.Channel.DeleteNumberFromHandler(context, handlerID, phoneNumber);
        }
        
        public void DeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            base.Channel.DeactivateNumber(context, handlerID, phoneNumber);
        }
        
        public void ActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            base.Channel.ActivateNumber(context, handlerID, phoneNumber);
        }
        
        public void SetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber) {
            base.Channel.SetPrimaryNumber(context, handlerID, phoneNumber);
        }
        
        public string GetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID) {
            return base.Channel.GetPrimaryPhoneNumberForHandler(context, handlerID);
        }
        
        public string GetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName) {
            return base.Channel.GetHandlerID(context, handlerName);
        }
        
        public string[] GetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            return base.Channel.GetHandlerNames(context);
        }
        
        public string GetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName) {
            return base.Channel.GetPrimaryPhoneNumberForHandlerByName(context, handlerName);
        }
        
        public void SetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId) {
            base.Channel.SetTelephonyHandlerDataOnFolder(context, folderId, ivrFlowId, smsFlowId);
        }
    }
}
