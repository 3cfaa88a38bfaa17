namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NoRulesResult", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum NoRulesResult
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Done = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllTrue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllFalse = 2,
    }
}
