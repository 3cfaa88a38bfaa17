namespace FenveLix {
    /// The ORI_O24 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="ORI_O24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORI_O24 : WelriFen.DataTypes.AbstractMessage {
        private ERR[] ERRField;
        private MSA MSAField;
        private NTE[] NTEField;
        private RESPONSE RESPONSEField;
        private SFT[] SFTField;
        private UAC UACField;
        
        /// The ERR property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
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
        
        /// The NTE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// The RESPONSE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESPONSE RESPONSE {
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
