namespace Decisions.Remedy.IncidentManagement {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Query_Service", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    public class HelpDesk_Query_ServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:HPD_IncidentInterface_WS")]
        public Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=0)]
        public string Incident_Number;
        
        public HelpDesk_Query_ServiceRequest() {
        }
        
        public HelpDesk_Query_ServiceRequest(Decisions.Remedy.IncidentManagement.AuthenticationInfo AuthenticationInfo, string Incident_Number) {
            this.AuthenticationInfo = AuthenticationInfo;
            this.Incident_Number = Incident_Number;
        }
    }
}
