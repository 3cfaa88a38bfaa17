namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RAR_RAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RAR_RAR : WelriFen.DataTypes.AbstractMessage {
        
        private DEFINITION[] DEFINITIONField;
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DEFINITION[] DEFINITION {
            get {
                return this.DEFINITIONField;
            }
            set {
                this.DEFINITIONField = value;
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
