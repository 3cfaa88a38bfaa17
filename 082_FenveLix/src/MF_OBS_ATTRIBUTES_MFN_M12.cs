using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_OBS_ATTRIBUTES_MFN_M12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_OBS_ATTRIBUTES_MFN_M12 : AbstractGroup
    {
        private MFE MFEField;
        private OM1 OM1Field;
        private OM7 OM7Field;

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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM1 OM1
        {
            get
            {
                return this.OM1Field;
            }
            set
            {
                this.OM1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM7 OM7
        {
            get
            {
                return this.OM7Field;
            }
            set
            {
                this.OM7Field = value;
            }
        }
    }
}
