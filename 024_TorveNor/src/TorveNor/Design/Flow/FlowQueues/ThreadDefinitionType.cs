namespace TorveNor.Design.Flow.FlowQueues {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadDefinitionType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.Fl" +
        "owQueues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ThreadDefinitionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APIThreads = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkerThreads = 1,
    }
}
