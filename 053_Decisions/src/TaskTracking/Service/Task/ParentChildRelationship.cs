namespace Decisions.TaskTracking.Service.Task {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParentChildRelationship", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum ParentChildRelationship : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Independent = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParentMustMatchAllChilden = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangingAllChildrenUpdatesParent = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangingParentUpdatesAllChildren = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeBothWays = 4,
    }
}
