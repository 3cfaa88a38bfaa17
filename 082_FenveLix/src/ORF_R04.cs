namespace FenveLix {
    /// The ORF_R04 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORF_R04 : WelriFen.DataTypes.AbstractMessage {
        private MSA MSAField;
        private QRD QRDField;
        private QRF QRFField;
        private QUERY_RESPONSE[] QUERY_RESPONSEField;
        private RESPONSE[] RESPONSEField;
        private SFT[] SFTField;
        private UAC UACField;
        
        /// The MSA property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        /// The QRD property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        /// The QRF property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        /// The QUERY_RESPONSE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUERY_RESPONSE[] QUERY_RESPONSE {
            get {
                return this.QUERY_RESPONSEField;
            }
            set {
                this.QUERY_RESPONSEField = value;
            }
        }
        
        /// The RESPONSE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESPONSE[] RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
            }
        }
        
        /// The SFT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        /// The UAC property.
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
