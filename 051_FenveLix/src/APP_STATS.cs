namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APP_STATS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class APP_STATS : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.APP_STATUS APP_STATUSField;
        
        private FenveLix.NST NSTField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.APP_STATUS APP_STATUS {
            get {
                return this.APP_STATUSField;
            }
            set {
                this.APP_STATUSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NST NST {
            get {
                return this.NSTField;
            }
            set {
                this.NSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
