namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_DFT_P03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_DFT_P03 : WelriFen.DataTypes.AbstractGroup {
        
        private FINANCIAL_COMMON_ORDER_DFT_P03[] FINANCIAL_COMMON_ORDERField;
        
        private FINANCIAL_PROCEDURE_DFT_P03[] FINANCIAL_PROCEDUREField;
        
        private FT1 FT1Field;
        
        private NTE[] NTEField;
        
        private PRT[] PRTField;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_COMMON_ORDER_DFT_P03[] FINANCIAL_COMMON_ORDER {
            get {
                return this.FINANCIAL_COMMON_ORDERField;
            }
            set {
                this.FINANCIAL_COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_PROCEDURE_DFT_P03[] FINANCIAL_PROCEDURE {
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
