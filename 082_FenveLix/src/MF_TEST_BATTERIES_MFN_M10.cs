using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_BATTERIES_MFN_M10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_BATTERIES_MFN_M10 : AbstractGroup
    {
        private MF_TEST_BATT_DETAIL_MFN_M10 MF_TEST_BATT_DETAILField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_TEST_BATT_DETAIL_MFN_M10 MF_TEST_BATT_DETAIL
        {
            get
            {
                return this.MF_TEST_BATT_DETAILField;
            }
            set
            {
                this.MF_TEST_BATT_DETAILField = value;
            }
        }
    }
}
