namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M12 : WelriFen.DataTypes.AbstractMessage {
        
        MFI MFIField;
        
        FenveLix.MF_OBS_ATTRIBUTES_MFN_M12[] MF_OBS_ATTRIBUTESField;
        
        SFT[] SFTField;
        
        UAC UACField;
        
        [DataMemberAttribute()]
        public MFI MFI {
            get {
                return MFIField;
            }
            set {
                MFIField = value;
            }
        }
        
        [DataMemberAttribute()]
        public FenveLix.MF_OBS_ATTRIBUTES_MFN_M12[] MF_OBS_ATTRIBUTES {
            get {
                return MF_OBS_ATTRIBUTESField;
            }
            set {
                MF_OBS_ATTRIBUTESField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return SFTField;
            }
            set {
                SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return UACField;
            }
            set {
                UACField = value;
            }
        }
    }
}
