namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CD : WelriFen.DataTypes.AbstractDataType {
        private CCP ChannelCalibrationParametersField;
        private WVI ChannelIdentifierField;
        private WelriFen.DataTypes.NM ChannelSamplingFrequencyField;
        private CSU ChannelSensitivityAndUnitsField;
        private NR MinimumAndMaximumDataValuesField;
        private WVS WaveformSourceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CCP ChannelCalibrationParameters {
            get {
                return this.ChannelCalibrationParametersField;
            }
            set {
                this.ChannelCalibrationParametersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WVI ChannelIdentifier {
            get {
                return this.ChannelIdentifierField;
            }
            set {
                this.ChannelIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelSamplingFrequency {
            get {
                return this.ChannelSamplingFrequencyField;
            }
            set {
                this.ChannelSamplingFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSU ChannelSensitivityAndUnits {
            get {
                return this.ChannelSensitivityAndUnitsField;
            }
            set {
                this.ChannelSensitivityAndUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NR MinimumAndMaximumDataValues {
            get {
                return this.MinimumAndMaximumDataValuesField;
            }
            set {
                this.MinimumAndMaximumDataValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WVS WaveformSource {
            get {
                return this.WaveformSourceField;
            }
            set {
                this.WaveformSourceField = value;
            }
        }
    }
}
