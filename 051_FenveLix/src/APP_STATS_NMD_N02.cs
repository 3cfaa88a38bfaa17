namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APP_STATS_NMD_N02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class APP_STATS_NMD_N02 : WelriFen.DataTypes.AbstractGroup {
        
        private NST NSTField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
