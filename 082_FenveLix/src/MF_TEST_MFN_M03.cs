using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_MFN_M03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_MFN_M03 : AbstractGroup
    {
        private Hxx HxxField;
        
        private MFE MFEField;
        
        private OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hxx Hxx
        {
            get
            {
                return this.HxxField;
            }
            set
            {
                this.HxxField = value;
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
