namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PAYER_ADJUSTMENT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PAYER_ADJUSTMENT : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ADJ ADJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ADJ ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }
    }
}
