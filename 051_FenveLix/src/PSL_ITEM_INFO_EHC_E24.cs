namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PSL_ITEM_INFO_EHC_E24")]
    public class PSL_ITEM_INFO_EHC_E24 : AbstractGroup {
        
        private ADJ[] aDJField;
        
        private AUT aUTField;
        
        private PAYER_ADJUSTMENT_EHC_E24[] pAYER_ADJUSTMENTField;
        
        private PSL pSLField;
        
        [DataMember()]
        public ADJ[] ADJ {
            get {
                return this.aDJField;
            }
            set {
                this.aDJField = value;
            }
        }
        
        [DataMember()]
        public AUT AUT {
            get {
                return this.aUTField;
            }
            set {
                this.aUTField = value;
            }
        }
        
        [DataMember()]
        public PAYER_ADJUSTMENT_EHC_E24[] PAYER_ADJUSTMENT {
            get {
                return this.pAYER_ADJUSTMENTField;
            }
            set {
                this.pAYER_ADJUSTMENTField = value;
            }
        }
        
        [DataMember()]
        public PSL PSL {
            get {
                return this.pSLField;
            }
            set {
                this.pSLField = value;
            }
        }
    }
}
