namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BLOOD_UNIT_DPR_O48", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BLOOD_UNIT_DPR_O48 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.BUI[] BUIField;
        
        private FenveLix.NTE[] NTEField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BUI[] BUI {
            get {
                return this.BUIField;
            }
            set {
                this.BUIField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
