namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFN_M08 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.MF_TEST_NUMERIC[] MF_TEST_NUMERICField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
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
        public FenveLix.MF_TEST_NUMERIC[] MF_TEST_NUMERIC {
            get {
                return this.MF_TEST_NUMERICField;
            }
            set {
                this.MF_TEST_NUMERICField = value;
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
