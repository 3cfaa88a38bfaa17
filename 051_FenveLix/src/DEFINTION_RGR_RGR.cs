namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEFINTION_RGR_RGR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DEFINTION_RGR_RGR : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RGR_RGR[] ORDERField;
        
        private PATIENT_RGR_RGR[] PATIENTField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RGR_RGR[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RGR_RGR[] PATIENT {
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
