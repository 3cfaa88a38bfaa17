namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_RRD_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class ORDER_RRD_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private DISPENSE_RRD_O02[] dISPENSEField;
        
        private ORC oRCField;

        [DataMemberAttribute()]
        public DISPENSE_RRD_O02[] DISPENSE
        {
            get
            {
                return this.dISPENSEField;
            }
            set
            {
                this.dISPENSEField = value;
            }
        }

        [DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.oRCField;
            }
            set
            {
                this.oRCField = value;
            }
        }
    }
}
