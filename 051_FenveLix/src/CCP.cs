namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CCP : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelCalibrationBaseline { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelCalibrationSensitivityCorrectionFactor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelCalibrationTimeSkew { get; set; }
    }
}
