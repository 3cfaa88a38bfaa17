namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RSP_K25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RSP_K25 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR[] ERRField;

        private MSA MSAField;

        private QAK QAKField;

        private QPD QPDField;

        private RCP RCPField;

        private SFT[] SFTField;

        private STAFF[] STAFFField;

        private UAC UACField;
        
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
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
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
        public STAFF[] STAFF {
            get {
                return this.STAFFField;
            }
            set {
                this.STAFFField = value;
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
