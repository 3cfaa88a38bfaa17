namespace Decisions.ServiceNow.Incident {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteRecordResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public Decisions.ServiceNow.Incident.deleteRecordResponse deleteRecordResponse;
        
        public deleteRecordResponse1() {
        }
        
        public deleteRecordResponse1(Decisions.ServiceNow.Incident.deleteRecordResponse deleteRecordResponse) {
            this.deleteRecordResponse = deleteRecordResponse;
        }
    }
}
