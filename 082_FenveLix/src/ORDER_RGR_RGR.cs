using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ORDER_RGR_RGR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_RGR_RGR : WelriFen.DataTypes.AbstractGroup
    {
        
        private ENCODING_RGR_RGR ENCODINGField;
        
        private ORC ORCField;
        
        private RXC[] RXCField;
        
        private RXG[] RXGField;
        
        private RXR[] RXRField;
        
        [DataMemberAttribute()]
        public ENCODING_RGR_RGR ENCODING
        {
            get
            {
                return this.ENCODINGField;
            }
            set
            {
                this.ENCODINGField = value;
            }
        }
        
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
        public RXG[] RXG
        {
            get
            {
                return this.RXGField;
            }
            set
            {
                this.RXGField = value;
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
