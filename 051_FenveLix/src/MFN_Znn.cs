namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_Znn", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_Znn : WelriFen.DataTypes.AbstractMessage {
        
        MFI MFIField;
        
        FenveLix.MF_SITE_DEFINED_MFN_Znn[] MF_SITE_DEFINEDField;
        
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
        public FenveLix.MF_SITE_DEFINED_MFN_Znn[] MF_SITE_DEFINED {
            get {
                return MF_SITE_DEFINEDField;
            }
            set {
                MF_SITE_DEFINEDField = value;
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
