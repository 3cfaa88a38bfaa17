namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CD : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CCP ChannelCalibrationParameters { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WVI ChannelIdentifier { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataTypes.NM ChannelSamplingFrequency { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSU ChannelSensitivityAndUnits { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSU ChannelSensitivityUnits { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR MinimumAndMaximumDataValues { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR MinimumMaximumDataValues { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WVS WaveformSource { get; set; }
    }
}
