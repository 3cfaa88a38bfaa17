namespace FenveLix
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "INSURANCE_RPA_I09", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_RPA_I09 : WelriFen.DataTypes.AbstractGroup
    {

        private IN1 iN1Field;

        private IN2 iN2Field;

        private IN3 iN3Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1
        {
            get
            {
                return this.iN1Field;
            }
            set
            {
                this.iN1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2
        {
            get
            {
                return this.iN2Field;
            }
            set
            {
                this.iN2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN3 IN3
        {
            get
            {
                return this.iN3Field;
            }
            set
            {
                this.iN3Field = value;
            }
        }
    }
}
