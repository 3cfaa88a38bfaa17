namespace Decisions.Remedy.IncidentManagement {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Service_TypeType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Remedy.IncidentManageme" +
        "nt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum Service_TypeType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserServiceRestoration = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserServiceRequest = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureRestoration = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InfrastructureEvent = 3,
    }
}
