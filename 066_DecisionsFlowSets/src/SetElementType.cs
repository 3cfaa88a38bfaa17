namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetElementType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum SetElementType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationFlow = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransformDataFlow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataAdditionFlow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvaluationRule = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActionRule = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InterceptRule = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruthTable = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MatrixRule = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TreeRule = 8,
    }
}
