namespace TorveNor.Design.Flow.FlowQueues {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="QueuedFlowType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Fl" +
        "owQueues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum QueuedFlowType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Start = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Resume = 1,
    }
}
