namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_CLIN_STUDY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_CLIN_STUDY : WelriFen.DataTypes.AbstractGroup {
        
        private CM0 CM0Field;
        
        private MFE MFEField;
        
        private MF_PHASE_SCHED_DETAIL[] MF_PHASE_SCHED_DETAILField;
        
        [DataMemberAttribute()]
        public CM0 CM0 {
            get {
                return this.CM0Field;
            }
            set {
                this.CM0Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MF_PHASE_SCHED_DETAIL[] MF_PHASE_SCHED_DETAIL {
            get {
                return this.MF_PHASE_SCHED_DETAILField;
            }
            set {
                this.MF_PHASE_SCHED_DETAILField = value;
            }
        }
    }
}
