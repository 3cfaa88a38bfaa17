namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QRY_PC9", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_PC9 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
