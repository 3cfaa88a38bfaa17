namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESPONSE_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class RESPONSE_RRA_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_RRA_O02[] oRDERField;
        
        private PATIENT_RRA_O02[] pATIENTField;

        [DataMemberAttribute()]
        public ORDER_RRA_O02[] ORDER
        {
            get
            {
                return this.oRDERField;
            }
            set
            {
                this.oRDERField = value;
            }
        }

        [DataMemberAttribute()]
        public PATIENT_RRA_O02[] PATIENT
        {
            get
            {
                return this.pATIENTField;
            }
            set
            {
                this.pATIENTField = value;
            }
        }
    }
}
