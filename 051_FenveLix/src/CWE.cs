namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CWE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CWE : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateCodingSystemOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateCodingSystemVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateValueSetOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM AlternateValueSetVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodingSystemOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodingSystemVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofAlternateCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofSecondAlternateCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateCodingSystemOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateCodingSystemVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateValueSetOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM SecondAlternateValueSetVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueSetOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM ValueSetVersionID { get; set; }
    }
}
