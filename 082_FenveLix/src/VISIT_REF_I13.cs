using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "VISIT_REF_I13", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_REF_I13 : AbstractGroup
    {
        private PV1 PV1Field;
        private PV2 PV2Field;

        [DataMember()]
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

        [DataMember()]
        public PV2 PV2
        {
            get
            {
                return this.PV2Field;
            }
            set
            {
                this.PV2Field = value;
            }
        }
    }
}
