namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="INSURANCE_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class INSURANCE_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3 IN3Field;

        [DataMemberAttribute()]
        public IN1 IN1
        {
            get
            {
                return this.IN1Field;
            }
            set
            {
                this.IN1Field = value;
            }
        }

        [DataMemberAttribute()]
        public IN2 IN2
        {
            get
            {
                return this.IN2Field;
            }
            set
            {
                this.IN2Field = value;
            }
        }

        [DataMemberAttribute()]
        public IN3 IN3
        {
            get
            {
                return this.IN3Field;
            }
            set
            {
                this.IN3Field = value;
            }
        }
    }
}
