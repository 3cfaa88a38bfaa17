namespace FenveLix
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "PSL_ITEM_INFO", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PSL_ITEM_INFO : WelriFen.DataTypes.AbstractGroup
    {
        
        private FenveLix.AUT AUTField;
        
        private FenveLix.PAYER_ADJUSTMENT[] PAYER_ADJUSTMENTField;
        
        private FenveLix.PSL PSLField;
        
        [DataMember]
        public FenveLix.AUT AUT
        {
            get
            {
                return this.AUTField;
            }
            set
            {
                this.AUTField = value;
            }
        }
        
        [DataMember]
        public FenveLix.PAYER_ADJUSTMENT[] PAYER_ADJUSTMENT
        {
            get
            {
                return this.PAYER_ADJUSTMENTField;
            }
            set
            {
                this.PAYER_ADJUSTMENTField = value;
            }
        }
        
        [DataMember]
        public FenveLix.PSL PSL
        {
            get
            {
                return this.PSLField;
            }
            set
            {
                this.PSLField = value;
            }
        }
    }
}
