namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING_RESULTS_INFO_RSP_E03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INVOICE_PROCESSING_RESULTS_INFO_RSP_E03 : WelriFen.DataTypes.AbstractGroup {
        
        private IPR[] IPRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPR[] IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
    }
}
