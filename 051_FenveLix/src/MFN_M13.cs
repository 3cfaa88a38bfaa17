namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M13 : WelriFen.DataTypes.AbstractMessage {
        
        MFE[] MFEField;
        
        MFI MFIField;
        
        SFT[] SFTField;
        
        UAC UACField;
        
        [DataMemberAttribute()]
        public MFE[] MFE {
            get {
                return MFEField;
            }
            set {
                MFEField = value;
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
