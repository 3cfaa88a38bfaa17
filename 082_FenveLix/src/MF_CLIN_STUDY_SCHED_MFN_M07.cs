using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_CLIN_STUDY_SCHED_MFN_M07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_CLIN_STUDY_SCHED_MFN_M07 : AbstractGroup
    {
        private CM0 CM0Field;
        private CM2[] CM2Field;
        private MFE MFEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CM0 CM0
        {
            get
            {
                return this.CM0Field;
            }
            set
            {
                this.CM0Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CM2[] CM2
        {
            get
            {
                return this.CM2Field;
            }
            set
            {
                this.CM2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE
        {
            get
            {
                return this.MFEField;
            }
            set
            {
                this.MFEField = value;
            }
        }
    }
}
