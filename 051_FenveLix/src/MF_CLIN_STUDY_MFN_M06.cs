namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_CLIN_STUDY_MFN_M06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_CLIN_STUDY_MFN_M06 : WelriFen.DataTypes.AbstractGroup {
        
        private CM0 CM0Field;
        
        private MFE MFEField;
        
        private MF_PHASE_SCHED_DETAIL_MFN_M06[] MF_PHASE_SCHED_DETAILField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CM0 CM0 {
            get {
                return this.CM0Field;
            }
            set {
                this.CM0Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_PHASE_SCHED_DETAIL_MFN_M06[] MF_PHASE_SCHED_DETAIL {
            get {
                return this.MF_PHASE_SCHED_DETAILField;
            }
            set {
                this.MF_PHASE_SCHED_DETAILField = value;
            }
        }
    }
}
