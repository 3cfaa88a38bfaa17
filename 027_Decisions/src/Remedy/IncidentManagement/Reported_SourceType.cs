namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Reported_SourceType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManagement" +
        "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Reported_SourceType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DirectInput = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Email = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalEscalation = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemsManagement = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceMail = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WalkIn = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BMCImpactManagerEvent = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 10,
    }
}
