namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MEDICATION_ADMINISTRATION_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MEDICATION_ADMINISTRATION_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private RXA[] RXAField;
        
        private RXR RXRField;
        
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
        public RXA[] RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
