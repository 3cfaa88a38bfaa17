namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VIPType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManageme" +
        "nt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum VIPType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 1,
    }
}
