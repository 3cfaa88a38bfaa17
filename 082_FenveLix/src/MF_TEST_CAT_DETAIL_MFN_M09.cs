using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CAT_DETAIL_MFN_M09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CAT_DETAIL_MFN_M09 : AbstractGroup
    {
        private OM3 OM3Field;
        private OM4[] OM4Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM3 OM3
        {
            get
            {
                return this.OM3Field;
            }
            set
            {
                this.OM3Field = value;
            }
        }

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
    }
}
