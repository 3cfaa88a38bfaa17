namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_PHASE_SCHED_DETAIL_MFN_M06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_PHASE_SCHED_DETAIL_MFN_M06 : WelriFen.DataTypes.AbstractGroup {
        
        private CM1 CM1Field;
        
        private CM2[] CM2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CM1 CM1 {
            get {
                return this.CM1Field;
            }
            set {
                this.CM1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CM2[] CM2 {
            get {
                return this.CM2Field;
            }
            set {
                this.CM2Field = value;
            }
        }
    }
}
