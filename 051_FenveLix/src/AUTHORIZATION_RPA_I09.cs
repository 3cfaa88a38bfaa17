namespace FenveLix
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AUTHORIZATION_RPA_I09", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_RPA_I09 : WelriFen.DataTypes.AbstractGroup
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
