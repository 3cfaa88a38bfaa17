namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESULT_DOC_T12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RESULT_DOC_T12 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.TXA TXAField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }
}
