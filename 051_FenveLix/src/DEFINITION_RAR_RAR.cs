namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DEFINITION_RAR_RAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DEFINITION_RAR_RAR : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RAR_RAR[] ORDERField;
        
        private PATIENT_RAR_RAR[] PATIENTField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RAR_RAR[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RAR_RAR[] PATIENT {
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
