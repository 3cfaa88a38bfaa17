namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RGV_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DETAIL_RGV_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_DETAIL_SUPPLEMENT_RGV_O01 ORDER_DETAIL_SUPPLEMENTField;
        
        private RXO RXOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_SUPPLEMENT_RGV_O01 ORDER_DETAIL_SUPPLEMENT {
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
