namespace FenveLix
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROVIDER_RPA_I08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_RPA_I08 : WelriFen.DataTypes.AbstractGroup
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
    [System.Runtime.Serialization.DataContractAttribute(Name = "VISIT_RPA_I08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_RPA_I08 : WelriFen.DataTypes.AbstractGroup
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
