namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlowSetTemplateType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum FlowSetTemplateType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Template w/ Instances")]
        Parameterized = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Instance")]
        Simple = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Conditional")]
        Hierarchy = 2,
    }
}
