using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_MFK_M01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_MFK_M01 : AbstractGroup
    {
        private MFA MFAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFA MFA
        {
            get
            {
                return this.MFAField;
            }
            set
            {
                this.MFAField = value;
            }
        }
    }
}
