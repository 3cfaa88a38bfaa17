namespace Decisions.Remedy.IncidentManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelpDesk_QueryList_ServiceResponse", WrapperNamespace="urn:HPD_IncidentInterface_WS", IsWrapped=true)]
    public partial class HelpDesk_QueryList_ServiceResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("getListValues")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:HPD_IncidentInterface_WS", Order=0)]
        public Decisions.Remedy.IncidentManagement.GetListOutputMapGetListValues[] getListValues;
        
        public HelpDesk_QueryList_ServiceResponse() {
        }
        
        public HelpDesk_QueryList_ServiceResponse(Decisions.Remedy.IncidentManagement.GetListOutputMapGetListValues[] getListValues) {
            this.getListValues = getListValues;
        }
    }
}
