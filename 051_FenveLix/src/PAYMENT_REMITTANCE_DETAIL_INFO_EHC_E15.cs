namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15")]
    public class PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15 : AbstractGroup {
        
        private IPR iPRField;
        
        private IVC iVCField;
        
        private PRODUCT_SERVICE_SECTION_EHC_E15[] pRODUCT_SERVICE_SECTIONField;
        
        [DataMember()]
        public IPR IPR {
            get {
                return this.iPRField;
            }
            set {
                this.iPRField = value;
            }
        }
        
        [DataMember()]
        public IVC IVC {
            get {
                return this.iVCField;
            }
            set {
                this.iVCField = value;
            }
        }
        
        [DataMember()]
        public PRODUCT_SERVICE_SECTION_EHC_E15[] PRODUCT_SERVICE_SECTION {
            get {
                return this.pRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.pRODUCT_SERVICE_SECTIONField = value;
            }
        }
    }
}
