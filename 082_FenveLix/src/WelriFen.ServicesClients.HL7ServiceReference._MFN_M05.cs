namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFN_M05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFN_M05 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MF[] MFField;
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.MF_LOCATION[] MF_LOCATIONField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF[] MF {
            get {
                return this.MFField;
            }
            set {
                this.MFField = value;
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
        public FenveLix.MF_LOCATION[] MF_LOCATION {
            get {
                return this.MF_LOCATIONField;
            }
            set {
                this.MF_LOCATIONField = value;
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
