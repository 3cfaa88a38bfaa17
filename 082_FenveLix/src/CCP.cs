namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCP : WelriFen.DataTypes.AbstractDataType {
        private WelriFen.DataTypes.NM ChannelCalibrationBaselineField;
        private WelriFen.DataTypes.NM ChannelCalibrationSensitivityCorrectionFactorField;
        private WelriFen.DataTypes.NM ChannelCalibrationTimeSkewField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelCalibrationBaseline {
            get {
                return this.ChannelCalibrationBaselineField;
            }
            set {
                this.ChannelCalibrationBaselineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelCalibrationSensitivityCorrectionFactor {
            get {
                return this.ChannelCalibrationSensitivityCorrectionFactorField;
            }
            set {
                this.ChannelCalibrationSensitivityCorrectionFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelCalibrationTimeSkew {
            get {
                return this.ChannelCalibrationTimeSkewField;
            }
            set {
                this.ChannelCalibrationTimeSkewField = value;
            }
        }
    }
}
