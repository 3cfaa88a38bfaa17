using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_STAFF_MFN_M02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_STAFF_MFN_M02 : AbstractGroup
    {
        
        private MFE MFEField;
        
        private PRA PRAField;
        
        private STF STFField;
        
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
        public PRA PRA
        {
            get
            {
                return this.PRAField;
            }
            set
            {
                this.PRAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STF STF
        {
            get
            {
                return this.STFField;
            }
            set
            {
                this.STFField = value;
            }
        }
    }
}
