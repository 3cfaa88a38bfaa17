namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SSR_U04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SSR_U04 : WelriFen.DataTypes.AbstractMessage {
        
        private EQU EQUField;
        
        private ROL ROLField;
        
        private SAC[] SACField;
        
        private SFT[] SFTField;
        
        private SPECIMEN_CONTAINER[] SPECIMEN_CONTAINERField;
        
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
        public SAC[] SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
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
        public SPECIMEN_CONTAINER[] SPECIMEN_CONTAINER {
            get {
                return this.SPECIMEN_CONTAINERField;
            }
            set {
                this.SPECIMEN_CONTAINERField = value;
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
