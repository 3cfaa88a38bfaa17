namespace TorveNor.Design.Flow.InterceptorRules {
    [System.Runtime.Serialization.DataContractAttribute(Name="RuleExceptionBehavior", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RuleExceptionBehavior : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssignTask = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThrowException = 1,
    }
}
