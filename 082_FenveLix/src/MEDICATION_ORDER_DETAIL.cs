namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MEDICATION_ORDER_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MEDICATION_ORDER_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private RXC[] RXCField;
        
        private RXO RXOField;
        
        private RXR[] RXRField;
        
        [DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
        
        [DataMemberAttribute()]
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
