namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL_ITEM_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PSL_ITEM_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AUT AUTField;
        
        private FenveLix.PAYER_ADJUSTMENT[] PAYER_ADJUSTMENTField;
        
        private FenveLix.PSL PSLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PAYER_ADJUSTMENT[] PAYER_ADJUSTMENT {
            get {
                return this.PAYER_ADJUSTMENTField;
            }
            set {
                this.PAYER_ADJUSTMENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
    }
}
