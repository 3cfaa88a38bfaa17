namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEFINITION_RER_RER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEFINITION_RER_RER : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RER_RER[] ORDERField;
        
        private PATIENT_RER_RER[] PATIENTField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RER_RER[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RER_RER[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
    }
}
