namespace Decisions.Remedy.IncidentManagement.Create {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_Submit_ServiceResponse", WrapperNamespace="urn:HPD_IncidentInterface_Create_WS", IsWrapped=true)]
    public class HelpDesk_Submit_ServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_Create_WS", Order=0)]
        public string Incident_Number;
        
        public HelpDesk_Submit_ServiceResponse() {
        }
        
        public HelpDesk_Submit_ServiceResponse(string Incident_Number) {
            this.Incident_Number = Incident_Number;
        }
    }
}
