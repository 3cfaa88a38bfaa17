namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_CLIN_STUDY_SCHED", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_CLIN_STUDY_SCHED : WelriFen.DataTypes.AbstractGroup {
        
        private CM0 CM0Field;
        
        private CM2[] CM2Field;
        
        private MFE MFEField;
        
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
        public CM2[] CM2 {
            get {
                return this.CM2Field;
            }
            set {
                this.CM2Field = value;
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
    }
}
