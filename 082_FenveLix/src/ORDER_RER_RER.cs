using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_RER_RER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_RER_RER : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORC ORCField;
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        [DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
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
        
        [DataMemberAttribute()]
        public RXE RXE
        {
            get
            {
                return this.RXEField;
            }
            set
            {
                this.RXEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXR[] RXR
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
