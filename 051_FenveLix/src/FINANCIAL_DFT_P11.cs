namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_DFT_P11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_DFT_P11 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] DG1Field;
        
        private DRG DRGField;
        
        private FINANCIAL_COMMON_ORDER_DFT_P11[] FINANCIAL_COMMON_ORDERField;
        
        private FINANCIAL_INSURANCE_DFT_P11[] FINANCIAL_INSURANCEField;
        
        private FINANCIAL_PROCEDURE_DFT_P11[] FINANCIAL_PROCEDUREField;
        
        private FT1 FT1Field;
        
        private GT1[] GT1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_COMMON_ORDER_DFT_P11[] FINANCIAL_COMMON_ORDER {
            get {
                return this.FINANCIAL_COMMON_ORDERField;
            }
            set {
                this.FINANCIAL_COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_INSURANCE_DFT_P11[] FINANCIAL_INSURANCE {
            get {
                return this.FINANCIAL_INSURANCEField;
            }
            set {
                this.FINANCIAL_INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_PROCEDURE_DFT_P11[] FINANCIAL_PROCEDURE {
            get {
                return this.FINANCIAL_PROCEDUREField;
            }
            set {
                this.FINANCIAL_PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FT1 FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
    }
}
