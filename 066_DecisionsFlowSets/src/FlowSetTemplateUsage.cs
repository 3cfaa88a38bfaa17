namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSetTemplateUsage", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum FlowSetTemplateUsage
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Logical = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataReturn = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scoring = 2,
    }
}
