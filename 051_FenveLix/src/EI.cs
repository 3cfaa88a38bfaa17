namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EI : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NamespaceID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalIDType { get; set; }
    }
}
