namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M05 : WelriFen.DataTypes.AbstractMessage {
        
        MF_MFN_M01[] MFField;
        
        MFI MFIField;
        
        FenveLix.MF_LOCATION_MFN_M05[] MF_LOCATIONField;
        
        SFT[] SFTField;
        
        UAC UACField;
        
        [DataMemberAttribute()]
        public MF_MFN_M01[] MF {
            get {
                return MFField;
            }
            set {
                MFField = value;
            }
        }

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
        public FenveLix.MF_LOCATION_MFN_M05[] MF_LOCATION {
            get {
                return MF_LOCATIONField;
            }
            set {
                MF_LOCATIONField = value;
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
