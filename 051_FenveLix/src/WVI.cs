namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WVI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class WVI : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChannelName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelNumber { get; set; }
    }
}
