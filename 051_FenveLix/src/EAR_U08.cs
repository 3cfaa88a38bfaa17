namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EAR_U08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EAR_U08 : WelriFen.DataTypes.AbstractMessage {
        
        private COMMAND_RESPONSE_EAR_U08[] COMMAND_RESPONSEField;
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMAND_RESPONSE_EAR_U08[] COMMAND_RESPONSE {
            get {
                return this.COMMAND_RESPONSEField;
            }
            set {
                this.COMMAND_RESPONSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
