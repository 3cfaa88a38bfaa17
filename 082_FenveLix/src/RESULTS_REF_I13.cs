using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "RESULTS_REF_I13", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESULTS_REF_I13 : AbstractGroup
    {
        private NTE[] NTEField;
        private OBR OBRField;
        private OBSERVATION_REF_I13 OBSERVATIONField;

        [DataMember()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }

        [DataMember()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }

        [DataMember()]
        public OBSERVATION_REF_I13 OBSERVATION
        {
            get
            {
                return this.OBSERVATIONField;
            }
            set
            {
                this.OBSERVATIONField = value;
            }
        }
    }
}
