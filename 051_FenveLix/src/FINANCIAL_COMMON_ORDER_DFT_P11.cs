namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_COMMON_ORDER_DFT_P11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FINANCIAL_COMMON_ORDER_DFT_P11 : WelriFen.DataTypes.AbstractGroup {
        
        private FINANCIAL_OBSERVATION_DFT_P11[] FINANCIAL_OBSERVATIONField;
        
        private FINANCIAL_ORDER_DFT_P11[] FINANCIAL_ORDERField;
        
        private FINANCIAL_TIMING_QUANTITY_DFT_P11[] FINANCIAL_TIMING_QUANTITYField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_OBSERVATION_DFT_P11[] FINANCIAL_OBSERVATION {
            get {
                return this.FINANCIAL_OBSERVATIONField;
            }
            set {
                this.FINANCIAL_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_ORDER_DFT_P11[] FINANCIAL_ORDER {
            get {
                return this.FINANCIAL_ORDERField;
            }
            set {
                this.FINANCIAL_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FINANCIAL_TIMING_QUANTITY_DFT_P11[] FINANCIAL_TIMING_QUANTITY {
            get {
                return this.FINANCIAL_TIMING_QUANTITYField;
            }
            set {
                this.FINANCIAL_TIMING_QUANTITYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
