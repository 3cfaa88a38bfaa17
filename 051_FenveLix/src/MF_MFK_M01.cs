namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_MFK_M01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_MFK_M01 : WelriFen.DataTypes.AbstractGroup {
        
        private MFA[] MFAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFA[] MFA {
            get {
                return this.MFAField;
            }
            set {
                this.MFAField = value;
            }
        }
    }
}
