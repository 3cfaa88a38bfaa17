namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_SECTION_EHC_E02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRODUCT_SERVICE_SECTION_EHC_E02 : WelriFen.DataTypes.AbstractGroup {
        
        private BRANEREX_EHC_E02[] BRANEREXField;
        
        private PSS PSSField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRANEREX_EHC_E02[] BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSS PSS {
            get {
                return this.PSSField;
            }
            set {
                this.PSSField = value;
            }
        }
    }
}
