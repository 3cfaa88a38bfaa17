using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_BATT_DETAIL_MFN_M10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_BATT_DETAIL_MFN_M10 : AbstractGroup
    {
        private OM4[] OM4Field;
        private OM5 OM5Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4[] OM4
        {
            get
            {
                return this.OM4Field;
            }
            set
            {
                this.OM4Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM5 OM5
        {
            get
            {
                return this.OM5Field;
            }
            set
            {
                this.OM5Field = value;
            }
        }
    }
}
