namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRIOR_RESULT_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRIOR_RESULT_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private ORDER_PRIOR_OMQ_O42[] ORDER_PRIORField;
        
        private PATIENT_PRIOR_OMQ_O42 PATIENT_PRIORField;
        
        private PATIENT_VISIT_PRIOR_OMQ_O42 PATIENT_VISIT_PRIORField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_PRIOR_OMQ_O42[] ORDER_PRIOR {
            get {
                return this.ORDER_PRIORField;
            }
            set {
                this.ORDER_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_PRIOR_OMQ_O42 PATIENT_PRIOR {
            get {
                return this.PATIENT_PRIORField;
            }
            set {
                this.PATIENT_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PRIOR_OMQ_O42 PATIENT_VISIT_PRIOR {
            get {
                return this.PATIENT_VISIT_PRIORField;
            }
            set {
                this.PATIENT_VISIT_PRIORField = value;
            }
        }
    }
}
