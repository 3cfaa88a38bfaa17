namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MFK_M04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MFK_M04 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.MFA[] MFAField;
        
        private FenveLix.MFI MFIField;
        
        private FenveLix.MSA MSAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFA[] MFA {
            get {
                return this.MFAField;
            }
            set {
                this.MFAField = value;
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
        public FenveLix.MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
    }
}
