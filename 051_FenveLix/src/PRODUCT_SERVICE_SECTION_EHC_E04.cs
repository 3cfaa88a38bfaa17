namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_SECTION_EHC_E04")]
    public class PRODUCT_SERVICE_SECTION_EHC_E04 : AbstractGroup {
        
        private PRODUCT_SERVICE_GROUP_EHC_E04[] pRODUCT_SERVICE_GROUPField;
        
        private PSS pSSField;
        
        [DataMember()]
        public PRODUCT_SERVICE_GROUP_EHC_E04[] PRODUCT_SERVICE_GROUP {
            get {
                return this.pRODUCT_SERVICE_GROUPField;
            }
            set {
                this.pRODUCT_SERVICE_GROUPField = value;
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
