namespace TorveNor.Design.Flow.InterceptorRules
{
    [System.Runtime.Serialization.DataContractAttribute(Name="InterceptorRuleStepDefaultAction", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.InterceptorRules")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum InterceptorRuleStepDefaultAction : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Intercept = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ignore = 1,
    }
}
