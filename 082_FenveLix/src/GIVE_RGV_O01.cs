using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="GIVE_RGV_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GIVE_RGV_O01 : WelriFen.DataTypes.AbstractGroup
    {
        
        private OBSERVATION_RGV_O01 OBSERVATIONField;
        
        private RXC[] RXCField;
        
        private RXG RXGField;
        
        private RXR[] RXRField;
        
        [DataMemberAttribute()]
        public OBSERVATION_RGV_O01 OBSERVATION
        {
            get
            {
                return this.OBSERVATIONField;
            }
            set
            {
                this.OBSERVATIONField = value;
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
        public RXG RXG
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
