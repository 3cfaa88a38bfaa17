namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TS : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DegreeofPrecision { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM Time { get; set; }
    }
}
