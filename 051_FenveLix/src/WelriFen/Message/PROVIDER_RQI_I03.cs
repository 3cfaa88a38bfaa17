namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROVIDER_RQI_I03", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class PROVIDER_RQI_I03 : WelriFen.DataTypes.AbstractGroup
    {
        
        private CTD[] CTDField;
        
        private PRD pRDField;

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

        [DataMemberAttribute()]
        public PRD PRD
        {
            get
            {
                return this.pRDField;
            }
            set
            {
                this.pRDField = value;
            }
        }
    }
}
