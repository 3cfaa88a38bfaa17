namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RDY_K15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RDY_K15 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private DSP[] DSPField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QPD QPDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSP[] DSP {
            get {
                return this.DSPField;
            }
            set {
                this.DSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        /// <remarks/>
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
