namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M08 : WelriFen.DataTypes.AbstractMessage {
        
        MFI MFIField;
        
        FenveLix.MF_TEST_NUMERIC_MFN_M08[] MF_TEST_NUMERICField;
        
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
        public FenveLix.MF_TEST_NUMERIC_MFN_M08[] MF_TEST_NUMERIC {
            get {
                return MF_TEST_NUMERICField;
            }
            set {
                MF_TEST_NUMERICField = value;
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
