namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CSU", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CSU : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystemOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystemVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureValueSetOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureValueSetVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelSensitivity { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofSecondAlternateUnitofMeasureCodingSy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureCodingSystemVer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystemOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystemVersionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureValueSetOID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.DTM UnitofMeasureValueSetVersionID { get; set; }
    }
}
