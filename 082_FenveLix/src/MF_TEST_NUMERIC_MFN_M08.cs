using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_NUMERIC_MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_NUMERIC_MFN_M08 : AbstractGroup
    {
        private MFE MFEField;
        private OM1 OM1Field;
        private xx_MFN_M08 xxField;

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
        public xx_MFN_M08 xx
        {
            get
            {
                return this.xxField;
            }
            set
            {
                this.xxField = value;
            }
        }
    }
}
