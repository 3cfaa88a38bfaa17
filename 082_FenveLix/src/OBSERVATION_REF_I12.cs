using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "OBSERVATION_REF_I12", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REF_I12 : AbstractGroup
    {
        private NTE[] NTEField;
        private OBX OBXField;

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
        public OBX OBX
        {
            get
            {
                return this.OBXField;
            }
            set
            {
                this.OBXField = value;
            }
        }
    }
}
