namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_OSR_Q06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_OSR_Q06 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_OSR_Q06[] OBSERVATIONField;
        
        private ORDER_OSR_Q06[] ORDERField;
        
        private PATIENT_OSR_Q06[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_OSR_Q06[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OSR_Q06[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OSR_Q06[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
