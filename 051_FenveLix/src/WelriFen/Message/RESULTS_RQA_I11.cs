namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESULTS_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class RESULTS_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBR oBRField;
        
        private OBSERVATION_RQA_I11[] oBSERVATIONField;

        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }

        [DataMemberAttribute()]
        public OBR OBR
        {
            get
            {
                return this.oBRField;
            }
            set
            {
                this.oBRField = value;
            }
        }

        [DataMemberAttribute()]
        public OBSERVATION_RQA_I11[] OBSERVATION
        {
            get
            {
                return this.oBSERVATIONField;
            }
            set
            {
                this.oBSERVATIONField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="OBSERVATION_RQA_I11", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class OBSERVATION_RQA_I11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBX oBXField;

        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }

        [DataMemberAttribute()]
        public OBX OBX
        {
            get
            {
                return this.oBXField;
            }
            set
            {
                this.oBXField = value;
            }
        }
    }
}
