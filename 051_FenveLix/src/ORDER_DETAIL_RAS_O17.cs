namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_RAS_O17 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_DETAIL_SUPPLEMENT_RAS_O17[] ORDER_DETAIL_SUPPLEMENTField;
        
        private RXO RXOField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_SUPPLEMENT_RAS_O17[] ORDER_DETAIL_SUPPLEMENT {
            get {
                return this.ORDER_DETAIL_SUPPLEMENTField;
            }
            set {
                this.ORDER_DETAIL_SUPPLEMENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }
}
