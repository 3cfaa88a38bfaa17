namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLOCK_AND_STATISTICS_NMQ_N01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLOCK_AND_STATISTICS_NMQ_N01 : WelriFen.DataTypes.AbstractGroup {
        
        private NCK NCKField;
        
        private NSC NSCField;
        
        private NST NSTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK {
            get {
                return this.NCKField;
            }
            set {
                this.NCKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NSC NSC {
            get {
                return this.NSCField;
            }
            set {
                this.NSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
            }
        }
    }
}
