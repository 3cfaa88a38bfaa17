namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Contact_SensitivityType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManagement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Contact_SensitivityType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sensitive = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standard = 1,
    }
}
