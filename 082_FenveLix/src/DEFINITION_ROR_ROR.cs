namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEFINITION_ROR_ROR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEFINITION_ROR_ROR : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ROR_ROR[] oRDERField;
        
        private PATIENT_ROR_ROR pATIENTField;
        
        private QRD qRDField;
        
        private QRF qRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ROR_ROR[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ROR_ROR PATIENT {
            get {
                return this.pATIENTField;
            }
            set {
                this.pATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.qRDField;
            }
            set {
                this.qRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.qRFField;
            }
            set {
                this.qRFField = value;
            }
        }
    }
}
