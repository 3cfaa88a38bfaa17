namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="INVOICE_PROCESSING_RESULTS_INFO_EHC_E10")]
    public class INVOICE_PROCESSING_RESULTS_INFO_EHC_E10 : AbstractGroup {
        
        private IN1 iN1Field;
        
        private IN2 iN2Field;
        
        private IPR iPRField;
        
        private IVC iVCField;
        
        private NTE[] nTEField;
        
        private PRODUCT_SERVICE_LINE_INFO_EHC_E10[] pRODUCT_SERVICE_LINE_INFOField;
        
        private PRODUCT_SERVICE_SECTION_EHC_E10[] pRODUCT_SERVICE_SECTIONField;
        
        private BRANEREX braneRexField;
        
        private PSS pSSField;
        
        private PYE pYEField;
        
        [DataMember()]
        public IN1 IN1 {
            get {
                return this.iN1Field;
            }
            set {
                this.iN1Field = value;
            }
        }
        
        [DataMember()]
        public IN2 IN2 {
            get {
                return this.iN2Field;
            }
            set {
                this.iN2Field = value;
            }
        }
        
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
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [DataMember()]
        public PRODUCT_SERVICE_LINE_INFO_EHC_E10[] PRODUCT_SERVICE_LINE_INFO {
            get {
                return this.pRODUCT_SERVICE_LINE_INFOField;
            }
            set {
                this.pRODUCT_SERVICE_LINE_INFOField = value;
            }
        }
        
        [DataMember()]
        public PRODUCT_SERVICE_SECTION_EHC_E10[] PRODUCT_SERVICE_SECTION {
            get {
                return this.pRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.pRODUCT_SERVICE_SECTIONField = value;
            }
        }
        
        [DataMember()]
        public BRANEREX BRANEREX {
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
        
        [DataMember()]
        public PYE PYE {
            get {
                return this.pYEField;
            }
            set {
                this.pYEField = value;
            }
        }
    }
}
