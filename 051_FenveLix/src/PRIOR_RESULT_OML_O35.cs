namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRIOR_RESULT_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRIOR_RESULT_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.ORDER_PRIOR_OML_O35[] ORDER_PRIORField;
        
        private FenveLix.PATIENT_PRIOR_OML_O35[] PATIENT_PRIORField;
        
        private FenveLix.PATIENT_VISIT_PRIOR_OML_O35[] PATIENT_VISIT_PRIORField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_PRIOR_OML_O35[] ORDER_PRIOR {
            get {
                return this.ORDER_PRIORField;
            }
            set {
                this.ORDER_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_PRIOR_OML_O35[] PATIENT_PRIOR {
            get {
                return this.PATIENT_PRIORField;
            }
            set {
                this.PATIENT_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_VISIT_PRIOR_OML_O35[] PATIENT_VISIT_PRIOR {
            get {
                return this.PATIENT_VISIT_PRIORField;
            }
            set {
                this.PATIENT_VISIT_PRIORField = value;
            }
        }
    }
}
