namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFN_M12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFN_M12 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.MF_OBS_ATTRIBUTES[] MF_OBS_ATTRIBUTESField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFI MFI {
            get {
                return this.MFIField;
            }
            set {
                this.MFIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_OBS_ATTRIBUTES[] MF_OBS_ATTRIBUTES {
            get {
                return this.MF_OBS_ATTRIBUTESField;
            }
            set {
                this.MF_OBS_ATTRIBUTESField = value;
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
