namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_SECTION_EHC_E02")]
    public class PRODUCT_SERVICE_SECTION_EHC_E02 : AbstractGroup {
        
        private BRANEREX_EHC_E02[] braneRexField;
        
        private PSS pSSField;
        
        [DataMember()]
        public BRANEREX_EHC_E02[] BRANEREX {
            get {
                return this.braneRexField;
            }
            set {
                this.braneRexField = value;
            }
        }
        
        [DataMember()]
        public PSS PSS {
            get {
                return this.pSSField;
            }
            set {
                this.pSSField = value;
            }
        }
    }
}
