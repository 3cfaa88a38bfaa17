namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_SECTION_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRODUCT_SERVICE_SECTION_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRODUCT_SERVICE_GROUP_EHC_E01[] PRODUCT_SERVICE_GROUPField;
        
        private FenveLix.PSS PSSField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRODUCT_SERVICE_GROUP_EHC_E01[] PRODUCT_SERVICE_GROUP {
            get {
                return this.PRODUCT_SERVICE_GROUPField;
            }
            set {
                this.PRODUCT_SERVICE_GROUPField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PSS PSS {
            get {
                return this.PSSField;
            }
            set {
                this.PSSField = value;
            }
        }
    }
}
