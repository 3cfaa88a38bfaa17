namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ADMINISTRATION_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class ADMINISTRATION_RRA_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private RXA[] RXAField;
        
        private RXR rXRField;

        [DataMemberAttribute()]
        public RXA[] RXA
        {
            get
            {
                return this.RXAField;
            }
            set
            {
                this.RXAField = value;
            }
        }

        [DataMemberAttribute()]
        public RXR RXR
        {
            get
            {
                return this.rXRField;
            }
            set
            {
                this.rXRField = value;
            }
        }
    }
}
