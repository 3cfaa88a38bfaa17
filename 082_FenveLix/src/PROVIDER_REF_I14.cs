using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "PROVIDER_REF_I14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_REF_I14 : AbstractGroup
    {
        private CTD[] CTDField;
        private PRD PRDField;

        [DataMember()]
        public CTD[] CTD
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

        [DataMember()]
        public PRD PRD
        {
            get
            {
                return this.PRDField;
            }
            set
            {
                this.PRDField = value;
            }
        }
    }
}
