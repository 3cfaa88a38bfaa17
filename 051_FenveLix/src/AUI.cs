namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUI : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorizationNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DT Date { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DT _date { get; set; }
    }
}
