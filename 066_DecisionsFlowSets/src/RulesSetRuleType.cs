namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RulesSetRuleType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum RulesSetRuleType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationRule = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionRule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterceptRule = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruthTable = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationFlow = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeDataFlow = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PassThroughFlow = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MatrixRule = 7,
    }
}
