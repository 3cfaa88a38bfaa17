namespace Decisions.Remedy.IncidentManagement.Create {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HelpDesk_Submit_ServiceRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManagement.Create")]
    public class HelpDesk_Submit_ServiceRequest : object {
    }
}
