namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DISPENSE_RRD_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class DISPENSE_RRD_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private RXC[] rXCField;
        
        private RXD rXDField;
        
        private RXR[] rXRField;

        [DataMemberAttribute()]
        public RXC[] RXC
        {
            get
            {
                return this.rXCField;
            }
            set
            {
                this.rXCField = value;
            }
        }

        [DataMemberAttribute()]
        public RXD RXD
        {
            get
            {
                return this.rXDField;
            }
            set
            {
                this.rXDField = value;
            }
        }

        [DataMemberAttribute()]
        public RXR[] RXR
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
