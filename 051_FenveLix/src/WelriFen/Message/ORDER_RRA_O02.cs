namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class ORDER_RRA_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ADMINISTRATION_RRA_O02[] aDMINISTRATIONField;
        
        private ORC oRCField;

        [DataMemberAttribute()]
        public ADMINISTRATION_RRA_O02[] ADMINISTRATION
        {
            get
            {
                return this.aDMINISTRATIONField;
            }
            set
            {
                this.aDMINISTRATIONField = value;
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
