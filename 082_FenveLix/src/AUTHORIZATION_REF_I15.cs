using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "AUTHORIZATION_REF_I15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AUTHORIZATION_REF_I15 : AbstractGroup
    {
        private AUT AUTField;
        private CTD CTDField;

        [DataMember()]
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

        [DataMember()]
        public CTD CTD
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
