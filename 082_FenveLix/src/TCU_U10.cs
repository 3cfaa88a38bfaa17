namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCU_U10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TCU_U10 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SFT[] SFTField;
        
        private TCC[] TCCField;
        
        private TEST_CONFIGURATION[] TEST_CONFIGURATIONField;
        
        private UAC UACField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EQU EQU {
            get {
                return this.EQUField;
            }
            set {
                this.EQUField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCC[] TCC {
            get {
                return this.TCCField;
            }
            set {
                this.TCCField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TEST_CONFIGURATION[] TEST_CONFIGURATION {
            get {
                return this.TEST_CONFIGURATIONField;
            }
            set {
                this.TEST_CONFIGURATIONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
