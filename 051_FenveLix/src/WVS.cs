namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WVS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class WVS : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceOneName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceTwoName { get; set; }
    }
}
