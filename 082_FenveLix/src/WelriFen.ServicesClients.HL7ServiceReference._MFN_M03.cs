namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFN_M03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFN_M03 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MF[] MFField;
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.MF_TEST[] MF_TESTField;
        
        private FenveLix.SFT[] SFTField;
        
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
        public FenveLix.MF_TEST[] MF_TEST {
            get {
                return this.MF_TESTField;
            }
            set {
                this.MF_TESTField = value;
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
    }
}
