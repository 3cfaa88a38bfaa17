namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLOCK_AND_STATS_WITH_NOTES_NMD_N02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLOCK_AND_STATS_WITH_NOTES_NMD_N02 : WelriFen.DataTypes.AbstractGroup {
        
        private APP_STATS_NMD_N02[] APP_STATSField;
        
        private APP_STATUS_NMD_N02[] APP_STATUSField;
        
        private CLOCK_NMD_N02[] CLOCKField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATS_NMD_N02[] APP_STATS {
            get {
                return this.APP_STATSField;
            }
            set {
                this.APP_STATSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATUS_NMD_N02[] APP_STATUS {
            get {
                return this.APP_STATUSField;
            }
            set {
                this.APP_STATUSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLOCK_NMD_N02[] CLOCK {
            get {
                return this.CLOCKField;
            }
            set {
                this.CLOCKField = value;
            }
        }
    }
}
