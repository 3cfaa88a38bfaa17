using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CATEGORICAL_MFN_M09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CATEGORICAL_MFN_M09 : AbstractGroup
    {
        private MF_TEST_CAT_DETAIL_MFN_M09 MF_TEST_CAT_DETAILField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_TEST_CAT_DETAIL_MFN_M09 MF_TEST_CAT_DETAIL
        {
            get
            {
                return this.MF_TEST_CAT_DETAILField;
            }
            set
            {
                this.MF_TEST_CAT_DETAILField = value;
            }
        }
    }
}
