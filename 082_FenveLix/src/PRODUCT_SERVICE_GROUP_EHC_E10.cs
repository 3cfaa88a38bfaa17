namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_GROUP_EHC_E10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRODUCT_SERVICE_GROUP_EHC_E10 : WelriFen.DataTypes.AbstractGroup {
        
        private PRODUCT_SERVICE_LINE_INFO_EHC_E10[] PRODUCT_SERVICE_LINE_INFOField;
        
        private BRANEREX BRANEREXField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_LINE_INFO_EHC_E10[] PRODUCT_SERVICE_LINE_INFO {
            get {
                return this.PRODUCT_SERVICE_LINE_INFOField;
            }
            set {
                this.PRODUCT_SERVICE_LINE_INFOField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
    }
}
