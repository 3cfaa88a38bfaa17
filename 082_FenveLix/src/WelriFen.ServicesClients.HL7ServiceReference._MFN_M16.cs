namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFN_M16 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MATERIAL_ITEM_RECORD[] MATERIAL_ITEM_RECORDField;
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MATERIAL_ITEM_RECORD[] MATERIAL_ITEM_RECORD {
            get {
                return this.MATERIAL_ITEM_RECORDField;
            }
            set {
                this.MATERIAL_ITEM_RECORDField = value;
            }
        }
        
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
