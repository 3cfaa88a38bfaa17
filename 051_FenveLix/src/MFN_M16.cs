namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFN_M16 : WelriFen.DataTypes.AbstractMessage {
        
        MATERIAL_ITEM_RECORD_MFN_M16[] MATERIAL_ITEM_RECORDField;
        
        MFI MFIField;
        
        SFT[] SFTField;
        
        UAC UACField;
        
        [DataMemberAttribute()]
        public MATERIAL_ITEM_RECORD_MFN_M16[] MATERIAL_ITEM_RECORD {
            get {
                return MATERIAL_ITEM_RECORDField;
            }
            set {
                MATERIAL_ITEM_RECORDField = value;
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
