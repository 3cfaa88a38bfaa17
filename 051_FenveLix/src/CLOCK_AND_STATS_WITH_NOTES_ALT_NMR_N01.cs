namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01 : AbstractGroup {
        private NCK NCKField;
        private NSC NSCField;
        private NST NSTField;
        private NTE[] NTEField;
        
        [DataMemberAttribute()]
        public NCK NCK {
            get {
                return this.NCKField;
            }
            set {
                this.NCKField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NSC NSC {
            get {
                return this.NSCField;
            }
            set {
                this.NSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
