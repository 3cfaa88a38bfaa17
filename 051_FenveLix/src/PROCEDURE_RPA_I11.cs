namespace FenveLix
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROCEDURE_RPA_I11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_RPA_I11 : WelriFen.DataTypes.AbstractGroup
    {

        private AUTHORIZATION_RPA_I11[] aUTHORIZATIONField;

        private PR1 pR1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RPA_I11[] AUTHORIZATION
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROVIDER_RPA_I11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_RPA_I11 : WelriFen.DataTypes.AbstractGroup
    {

        private CTD[] cTDField;

        private PRD pRDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD
        {
            get
            {
                return this.cTDField;
            }
            set
            {
                this.cTDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESULTS_RPA_I11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESULTS_RPA_I11 : WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] nTEField;

        private OBR oBRField;

        private OBSERVATION_RPA_I11 oBSERVATIONField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.nTEField;
            }
            set
            {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RPA_I11 OBSERVATION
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
    [System.Runtime.Serialization.DataContractAttribute(Name = "OBSERVATION_RPA_I11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_RPA_I11 : WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] nTEField;

        private OBX oBXField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.nTEField;
            }
            set
            {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "VISIT_RPA_I11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_RPA_I11 : WelriFen.DataTypes.AbstractGroup
    {

        private NTE[] nTEField;

        private PV1 pV1Field;

        private PV2 pV2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.nTEField;
            }
            set
            {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1
        {
            get
            {
                return this.pV1Field;
            }
            set
            {
                this.pV1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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
