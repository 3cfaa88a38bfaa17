namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UrgencyType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentMana" +
        "gement")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UrgencyType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item1Critical = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item2High = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item3Medium = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item4Low = 3,
    }
}
