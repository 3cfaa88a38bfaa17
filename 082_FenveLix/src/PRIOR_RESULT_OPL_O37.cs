using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRIOR_RESULT_OPL_O37", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRIOR_RESULT_OPL_O37 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1 AL1Field;
        
        private NK1[] NK1Field;
        
        private ORDER_PRIOR_OPL_O37[] ORDER_PRIORField;
        
        private PATIENT_PRIOR_OPL_O37 PATIENT_PRIORField;
        
        private PATIENT_VISIT_PRIOR_OPL_O37 PATIENT_VISIT_PRIORField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1 AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_PRIOR_OPL_O37[] ORDER_PRIOR {
            get {
                return this.ORDER_PRIORField;
            }
            set {
                this.ORDER_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_PRIOR_OPL_O37 PATIENT_PRIOR {
            get {
                return this.PATIENT_PRIORField;
            }
            set {
                this.PATIENT_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PRIOR_OPL_O37 PATIENT_VISIT_PRIOR {
            get {
                return this.PATIENT_VISIT_PRIORField;
            }
            set {
                this.PATIENT_VISIT_PRIORField = value;
            }
        }
    }
}
