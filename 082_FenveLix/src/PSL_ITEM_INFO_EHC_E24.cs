namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL_ITEM_INFO_EHC_E24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PSL_ITEM_INFO_EHC_E24 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private PAYER_ADJUSTMENT_EHC_E24[] PAYER_ADJUSTMENTField;
        
        private PSL PSLField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAYER_ADJUSTMENT_EHC_E24[] PAYER_ADJUSTMENT {
            get {
                return this.PAYER_ADJUSTMENTField;
            }
            set {
                this.PAYER_ADJUSTMENTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
    }
}
