namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORF_R02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORF_R02 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC dSCField;
        
        private MSA MSAField;
        
        private QRD qRDField;
        
        private QRF qRFField;
        
        private QUERY_RESPONSE_ORF_R02[] qUERY_RESPONSEField;
        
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
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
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
        public QUERY_RESPONSE_ORF_R02[] QUERY_RESPONSE {
            get {
                return this.qUERY_RESPONSEField;
            }
            set {
                this.qUERY_RESPONSEField = value;
            }
        }
    }
}
