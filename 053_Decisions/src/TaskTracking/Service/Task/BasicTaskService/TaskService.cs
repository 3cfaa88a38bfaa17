namespace Decisions.TaskTracking.Service.Task.BasicTaskService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicClassification", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.BasicTask" +
        "Service")]
    public enum BasicClassification : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Defect = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feature = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Question = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToDo = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicPriority", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.BasicTask" +
        "Service")]
    public enum BasicPriority : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Urgent = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BasicTaskDates", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service.Task.BasicTask" +
        "Service")]
    public enum BasicTaskDates : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Automatic = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDates = 2,
    }
}
