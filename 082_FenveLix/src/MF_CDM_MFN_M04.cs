using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_CDM_MFN_M04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_CDM_MFN_M04 : AbstractGroup
    {
        private CDM CDMField;
        private MFE MFEField;
        private PRC[] PRCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CDM CDM
        {
            get
            {
                return this.CDMField;
            }
            set
            {
                this.CDMField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRC[] PRC
        {
            get
            {
                return this.PRCField;
            }
            set
            {
                this.PRCField = value;
            }
        }
    }
}
