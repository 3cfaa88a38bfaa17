namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EAN_U09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EAN_U09 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private NOTIFICATION_EAN_U09[] NOTIFICATIONField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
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
        public NOTIFICATION_EAN_U09[] NOTIFICATION {
            get {
                return this.NOTIFICATIONField;
            }
            set {
                this.NOTIFICATIONField = value;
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
