namespace TorveNor.Design.Flow.InterceptorRules {
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RuleType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeData = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunFlow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Intercept = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assign = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExitOnPath = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecordResult = 5,
    }
}
