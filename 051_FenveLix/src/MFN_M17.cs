namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M17 : WelriFen.DataTypes.AbstractMessage {
        
        MFI MFIField;
        
        FenveLix.MF_DRG_MFN_M17[] MF_DRGField;
        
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
        public FenveLix.MF_DRG_MFN_M17[] MF_DRG {
            get {
                return MF_DRGField;
            }
            set {
                MF_DRGField = value;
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
