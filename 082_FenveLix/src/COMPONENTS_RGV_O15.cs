using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="COMPONENTS_RGV_O15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMPONENTS_RGV_O15 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXC[] RXC
        {
            get
            {
                return this.RXCField;
            }
            set
            {
                this.RXCField = value;
            }
        }
    }
}
