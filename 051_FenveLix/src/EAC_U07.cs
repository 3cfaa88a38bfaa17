namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EAC_U07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EAC_U07 : WelriFen.DataTypes.AbstractMessage {
        
        private CNS CNSField;
        
        private COMMAND_EAC_U07[] COMMANDField;
        
        private ECD[] ECDField;
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SAC SACField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNS CNS {
            get {
                return this.CNSField;
            }
            set {
                this.CNSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMAND_EAC_U07[] COMMAND {
            get {
                return this.COMMANDField;
            }
            set {
                this.COMMANDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ECD[] ECD {
            get {
                return this.ECDField;
            }
            set {
                this.ECDField = value;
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
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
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
