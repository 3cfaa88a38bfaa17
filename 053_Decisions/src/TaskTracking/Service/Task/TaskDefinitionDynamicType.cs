namespace Decisions.TaskTracking.Service.Task {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskDefinitionDynamicType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum TaskDefinitionDynamicType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specify = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flow = 2,
    }
}
