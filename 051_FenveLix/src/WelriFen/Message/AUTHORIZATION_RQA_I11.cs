namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="AUTHORIZATION_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class AUTHORIZATION_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private AUT AUTField;
        
        private CTD[] CTDField;

        [DataMemberAttribute()]
        public AUT AUT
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

        [DataMemberAttribute()]
        public CTD[] CTD
        {
            get
            {
                return this.CTDField;
            }
            set
            {
                this.CTDField = value;
            }
        }
    }
}
