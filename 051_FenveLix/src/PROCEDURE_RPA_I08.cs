namespace FenveLix
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROCEDURE_RPA_I08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_RPA_I08 : WelriFen.DataTypes.AbstractGroup
    {

        private AUTHORIZATION_RPA_I08[] aUTHORIZATIONField;

        private AUTHORIZATION2_RPA_I08 aUTHORIZATION2Field;

        private AUTHORIZATION_2_RPA_I08[] aUTHORIZATION_2Field;

        private PR1 pR1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RPA_I08[] AUTHORIZATION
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
        public AUTHORIZATION2_RPA_I08 AUTHORIZATION2
        {
            get
            {
                return this.aUTHORIZATION2Field;
            }
            set
            {
                this.aUTHORIZATION2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_2_RPA_I08[] AUTHORIZATION_2
        {
            get
            {
                return this.aUTHORIZATION_2Field;
            }
            set
            {
                this.aUTHORIZATION_2Field = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name = "AUTHORIZATION2_RPA_I08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION2_RPA_I08 : WelriFen.DataTypes.AbstractGroup
    {

        private AUT aUTField;

        private CTD[] cTDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT
        {
            get
            {
                return this.aUTField;
            }
            set
            {
                this.aUTField = value;
            }
        }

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
    }
}
