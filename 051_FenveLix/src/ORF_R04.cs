namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORF_R04 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC dSCField;
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private QAK qAKField;
        
        private QRD qRDField;
        
        private QRF qRFField;
        
        private QUERY_RESPONSE_ORF_R04[] qUERY_RESPONSEField;
        
        private RESPONSE_ORF_R04[] rESPONSEField;
        
        private SFT[] sFTField;
        
        private UAC uACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.dSCField;
            }
            set {
                this.dSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.qAKField;
            }
            set {
                this.qAKField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUERY_RESPONSE_ORF_R04[] QUERY_RESPONSE {
            get {
                return this.qUERY_RESPONSEField;
            }
            set {
                this.qUERY_RESPONSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESPONSE_ORF_R04[] RESPONSE {
            get {
                return this.rESPONSEField;
            }
            set {
                this.rESPONSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.sFTField;
            }
            set {
                this.sFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.uACField;
            }
            set {
                this.uACField = value;
            }
        }
    }
}
