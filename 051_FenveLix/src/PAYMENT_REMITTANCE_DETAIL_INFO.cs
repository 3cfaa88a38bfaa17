namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PAYMENT_REMITTANCE_DETAIL_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PAYMENT_REMITTANCE_DETAIL_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private IPR IPRField;
        
        private IVC IVCField;
        
        private PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IPR IPR {
            get {
                return this.IPRField;
            }
            set {
                this.IPRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }
    }
}
