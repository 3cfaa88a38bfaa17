namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ROR_R0R", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_ROR_R0R : WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        private RXC[] RXCField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
