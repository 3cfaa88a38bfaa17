namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OSU_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OSU_O41 : WelriFen.DataTypes.AbstractMessage {
        
        private ARV[] ARVField;
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private NTE[] NTEField;
        
        private ORDER_STATUS_OSU_O41[] ORDER_STATUSField;
        
        private PID PIDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_STATUS_OSU_O41[] ORDER_STATUS {
            get {
                return this.ORDER_STATUSField;
            }
            set {
                this.ORDER_STATUSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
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
