namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="PAYER_ADJUSTMENT_EHC_E24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PAYER_ADJUSTMENT_EHC_E24 : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ[] ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }
    }
}
