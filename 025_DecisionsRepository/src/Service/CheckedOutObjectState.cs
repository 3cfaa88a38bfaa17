namespace Decisions.Repository.Service {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckedOutObjectState", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Service")]
    public enum CheckedOutObjectState {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteNotModifiedLocalNotModified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteNotModifiedLocalModified = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteModifiedLocalNotModifiedOrMissing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteModifiedLocalModified = 3,
    }
}
