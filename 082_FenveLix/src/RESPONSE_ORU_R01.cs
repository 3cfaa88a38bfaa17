namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORU_R01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORU_R01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATIONField;
        
        private PATIENT_ORU_R01 PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION_ORU_R01[] ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORU_R01 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
