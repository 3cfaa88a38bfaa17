namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QRY_WITH_DETAIL_NMQ_N01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_WITH_DETAIL_NMQ_N01 : WelriFen.DataTypes.AbstractGroup {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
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
