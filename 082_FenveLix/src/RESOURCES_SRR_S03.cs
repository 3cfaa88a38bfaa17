using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RESOURCES_SRR_S03", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESOURCES_SRR_S03 : AbstractGroup
    {
        private RGS RGSField;

        private SERVICE_SRR_S03 SERVICEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS
        {
            get { return this.RGSField; }
            set { this.RGSField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SRR_S03 SERVICE
        {
            get { return this.SERVICEField; }
            set { this.SERVICEField = value; }
        }
    }
}
