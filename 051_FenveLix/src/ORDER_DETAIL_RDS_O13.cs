namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RDS_O13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_RDS_O13 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ORDER_DETAIL_SUPPLEMENT_RDS_O13[] ORDER_DETAIL_SUPPLEMENTField;
        
        private FenveLix.RXO RXOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_DETAIL_SUPPLEMENT_RDS_O13[] ORDER_DETAIL_SUPPLEMENT {
            get {
                return this.ORDER_DETAIL_SUPPLEMENTField;
            }
            set {
                this.ORDER_DETAIL_SUPPLEMENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }
}
