namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class INVOICE_PROCESSING_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IPR[] IPRField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IPR[] IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
    }
}
