namespace Decisions.FlowSets
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RunResultDetails", Namespace="http://schemas.datacontract.org/2004/07/Decisions.FlowSets")]
    public enum RunResultDetails
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HeaderWithAllTrue = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HeaderWithAllFalse = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
}
