namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_RRO_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DETAIL_RRO_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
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
