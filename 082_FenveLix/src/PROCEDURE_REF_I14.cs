using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "PROCEDURE_REF_I14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_REF_I14 : AbstractGroup
    {
        private AUTHORIZATION_REF_I14 AUTHORIZATIONField;
        private PR1 PR1Field;

        [DataMember()]
        public AUTHORIZATION_REF_I14 AUTHORIZATION
        {
            get
            {
                return this.AUTHORIZATIONField;
            }
            set
            {
                this.AUTHORIZATIONField = value;
            }
        }

        [DataMember()]
        public PR1 PR1
        {
            get
            {
                return this.PR1Field;
            }
            set
            {
                this.PR1Field = value;
            }
        }
    }
}
