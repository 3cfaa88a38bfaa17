namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_ORL_O22 PATIENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O22 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private GENERAL_ORDER_ORL_O22[] GENERAL_ORDERField;
        
        private PID PIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_ORDER_ORL_O22[] GENERAL_ORDER {
            get {
                return this.GENERAL_ORDERField;
            }
            set {
                this.GENERAL_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_ORDER_ORL_O22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GENERAL_ORDER_ORL_O22 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_ORL_O22 CONTAINERField;
        
        private ORDER_ORL_O22 ORDERField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_ORL_O22 CONTAINER {
            get {
                return this.CONTAINERField;
            }
            set {
                this.CONTAINERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O22 ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
    }
}
