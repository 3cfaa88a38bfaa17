namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSetTemplateScoringStrategy", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum FlowSetTemplateScoringStrategy
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sum = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Avg = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Median = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 5,
    }
}
