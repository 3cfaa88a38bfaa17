namespace Decisions.Remedy.IncidentManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_QueryList_Service", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    public partial class HelpDesk_QueryList_ServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:HPD_IncidentInterface_WS")]
        public AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=0)]
        public string Qualification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=1)]
        public string startRecord;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=2)]
        public string maxLimit;
        
        public HelpDesk_QueryList_ServiceRequest() {
        }
        
        public HelpDesk_QueryList_ServiceRequest(AuthenticationInfo AuthenticationInfo, string Qualification, string startRecord, string maxLimit) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Qualification = Qualification;
            this.startRecord = startRecord;
            this.maxLimit = maxLimit;
        }
    }
}
