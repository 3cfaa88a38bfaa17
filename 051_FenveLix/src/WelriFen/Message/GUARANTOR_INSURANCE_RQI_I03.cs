namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GUARANTOR_INSURANCE_RQI_I03", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class GUARANTOR_INSURANCE_RQI_I03 : WelriFen.DataTypes.AbstractGroup
    {
        
        private GT1[] GT1Field;
        
        private INSURANCE_RQI_I03[] iNSURANCEField;

        [DataMemberAttribute()]
        public GT1[] GT1
        {
            get
            {
                return this.GT1Field;
            }
            set
            {
                this.GT1Field = value;
            }
        }

        [DataMemberAttribute()]
        public INSURANCE_RQI_I03[] INSURANCE
        {
            get
            {
                return this.iNSURANCEField;
            }
            set
            {
                this.iNSURANCEField = value;
            }
        }
    }
}
