namespace Decisions.Remedy.IncidentManagement.Create {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ImpactType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManagement.Cre" +
        "ate")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ImpactType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item1ExtensiveWidespread = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item2SignificantLarge = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item3ModerateLimited = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Item4MinorLocalized = 3,
    }
}
