using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CALCULATED_MFN_M11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CALCULATED_MFN_M11 : AbstractGroup
    {
        private MFE MFEField;
        private MF_TEST_CALC_DETAIL_MFN_M11 MF_TEST_CALC_DETAILField;
        private OM1 OM1Field;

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
        public MF_TEST_CALC_DETAIL_MFN_M11 MF_TEST_CALC_DETAIL
        {
            get
            {
                return this.MF_TEST_CALC_DETAILField;
            }
            set
            {
                this.MF_TEST_CALC_DETAILField = value;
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
    }
}
