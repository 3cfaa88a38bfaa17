namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M07 : WelriFen.DataTypes.AbstractMessage {
        
        MFI MFIField;
        
        FenveLix.MF_CLIN_STUDY_MFN_M07[] MF_CLIN_STUDYField;
        
        FenveLix.MF_CLIN_STUDY_SCHED_MFN_M07[] MF_CLIN_STUDY_SCHEDField;
        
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
        public FenveLix.MF_CLIN_STUDY_MFN_M07[] MF_CLIN_STUDY {
            get {
                return MF_CLIN_STUDYField;
            }
            set {
                MF_CLIN_STUDYField = value;
            }
        }
        
        [DataMemberAttribute()]
        public FenveLix.MF_CLIN_STUDY_SCHED_MFN_M07[] MF_CLIN_STUDY_SCHED {
            get {
                return MF_CLIN_STUDY_SCHEDField;
            }
            set {
                MF_CLIN_STUDY_SCHEDField = value;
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
