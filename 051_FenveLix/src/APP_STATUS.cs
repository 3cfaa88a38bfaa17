namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="APP_STATUS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class APP_STATUS : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NSC NSCField;
        
        private FenveLix.NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NSC NSC {
            get {
                return this.NSCField;
            }
            set {
                this.NSCField = value;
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
