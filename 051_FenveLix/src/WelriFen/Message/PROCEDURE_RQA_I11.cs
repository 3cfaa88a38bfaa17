namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROCEDURE_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class PROCEDURE_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private AUTHORIZATION_RQA_I11[] aUTHORIZATIONField;
        
        private PR1 pR1Field;

        [DataMemberAttribute()]
        public AUTHORIZATION_RQA_I11[] AUTHORIZATION
        {
            get
            {
                return this.aUTHORIZATIONField;
            }
            set
            {
                this.aUTHORIZATIONField = value;
            }
        }

        [DataMemberAttribute()]
        public PR1 PR1
        {
            get
            {
                return this.pR1Field;
            }
            set
            {
                this.pR1Field = value;
            }
        }
    }
}
