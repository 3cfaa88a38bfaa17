namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CE : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofAlternateCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
    }
}
