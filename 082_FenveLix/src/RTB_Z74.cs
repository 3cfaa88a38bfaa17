namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RTB_Z74", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RTB_Z74 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ERR[] ERRField;
        
        private FenveLix.MSA MSAField;
        
        private FenveLix.QAK QAKField;
        
        private FenveLix.QPD QPDField;
        
        private FenveLix.ROW_DEFINITION ROW_DEFINITIONField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROW_DEFINITION ROW_DEFINITION {
            get {
                return this.ROW_DEFINITIONField;
            }
            set {
                this.ROW_DEFINITIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
