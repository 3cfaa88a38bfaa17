namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="VISIT_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class VISIT_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PV1 PV1Field;
        
        private PV2 pV2Field;

        [DataMemberAttribute()]
        public PV1 PV1
        {
            get
            {
                return this.PV1Field;
            }
            set
            {
                this.PV1Field = value;
            }
        }

        [DataMemberAttribute()]
        public PV2 PV2
        {
            get
            {
                return this.pV2Field;
            }
            set
            {
                this.pV2Field = value;
            }
        }
    }
}
