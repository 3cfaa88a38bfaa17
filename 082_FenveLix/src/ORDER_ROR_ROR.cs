namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ROR_ROR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ROR_ROR : WelriFen.DataTypes.AbstractGroup {
        
        private ORC oRCField;
        
        private RXC[] rXCField;
        
        private RXO rXOField;
        
        private RXR[] rXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.rXCField;
            }
            set {
                this.rXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.rXOField;
            }
            set {
                this.rXOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.rXRField;
            }
            set {
                this.rXRField = value;
            }
        }
    }
}
