namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORX_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORX_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORX_O43[] ORDERField;
        
        private PATIENT_ORX_O43 PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORX_O43[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORX_O43 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
