namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMIN_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ADMIN_CSU_C11 : AbstractGroup
    {
        
        private RXA RXAField;
        
        private RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA
        {
            get
            {
                return this.RXAField;
            }
            set
            {
                this.RXAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR
        {
            get
            {
                return this.RXRField;
            }
            set
            {
                this.RXRField = value;
            }
        }
    }
}
