namespace Decisions.Remedy.IncidentManagement.Create {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Create_RequestType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.Incide" +
        "ntManagement.Create")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Create_RequestType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yes = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        No = 1,
    }
}
