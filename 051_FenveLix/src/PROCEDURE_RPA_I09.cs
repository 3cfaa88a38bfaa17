namespace FenveLix
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PROCEDURE_RPA_I09", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_RPA_I09 : WelriFen.DataTypes.AbstractGroup
    {

        private AUTHORIZATION_RPA_I09[] aUTHORIZATIONField;

        private PR1 pR1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RPA_I09[] AUTHORIZATION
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
}
