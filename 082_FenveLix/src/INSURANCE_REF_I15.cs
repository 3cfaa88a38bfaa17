using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "INSURANCE_REF_I15", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_REF_I15 : AbstractGroup
    {
        private IN1 IN1Field;
        private IN2 IN2Field;
        private IN3 IN3Field;

        [DataMember()]
        public IN1 IN1
        {
            get
            {
                return this.IN1Field;
            }
            set
            {
                this.IN1Field = value;
            }
        }

        [DataMember()]
        public IN2 IN2
        {
            get
            {
                return this.IN2Field;
            }
            set
            {
                this.IN2Field = value;
            }
        }

        [DataMember()]
        public IN3 IN3
        {
            get
            {
                return this.IN3Field;
            }
            set
            {
                this.IN3Field = value;
            }
        }
    }
}
