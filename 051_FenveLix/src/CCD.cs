namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CCD : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM Datetime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvocationEvent { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TS _datetime { get; set; }
    }
}
