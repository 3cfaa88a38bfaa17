namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADMINISTRATION_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ADMINISTRATION_RAS_O17 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_RAS_O17[] OBSERVATIONField;
        
        private RXA[] RXAField;
        
        private RXR[] RXRField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RAS_O17[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA[] RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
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
