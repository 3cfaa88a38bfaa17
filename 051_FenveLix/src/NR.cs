namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NR : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM HighValue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM LowValue { get; set; }
    }
}
