namespace Decisions.TaskTracking.Service.Task {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes the types of objects that can be assigned to a task
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignmentItemType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task")]
    public enum AssignmentItemType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Account = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderRight = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Role = 3,
    }
}
