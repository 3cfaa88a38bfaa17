using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_DETAIL_RGV_O15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_RGV_O15 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_DETAIL_SUPPLEMENT_RGV_O15 ORDER_DETAIL_SUPPLEMENTField;
        
        private RXO RXOField;
        
        [DataMemberAttribute()]
        public ORDER_DETAIL_SUPPLEMENT_RGV_O15 ORDER_DETAIL_SUPPLEMENT
        {
            get
            {
                return this.ORDER_DETAIL_SUPPLEMENTField;
            }
            set
            {
                this.ORDER_DETAIL_SUPPLEMENTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXO RXO
        {
            get
            {
                return this.RXOField;
            }
            set
            {
                this.RXOField = value;
            }
        }
    }
}
