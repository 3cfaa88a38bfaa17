namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INVOICE_PROCESSING_RESULTS_INFO_EHC_E10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class INVOICE_PROCESSING_RESULTS_INFO_EHC_E10 : WelriFen.DataTypes.AbstractGroup {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IPR IPRField;
        
        private IVC IVCField;
        
        private NTE[] NTEField;
        
        private PRODUCT_SERVICE_SECTION_EHC_E10[] PRODUCT_SERVICE_SECTIONField;
        
        private PYE PYEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }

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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_SECTION_EHC_E10[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PYE PYE {
            get {
                return this.PYEField;
            }
            set {
                this.PYEField = value;
            }
        }
    }
}
