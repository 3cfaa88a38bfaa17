namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="REQUEST_SQM_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class REQUEST_SQM_S25 : WelriFen.DataTypes.AbstractGroup {
        private APR APRField;
        private ARQ ARQField;
        private GENERAL_RESOURCE_SQM_S25[] GENERAL_RESOURCEField;
        private PID PIDField;
        private RESOURCES_SQM_S25[] RESOURCESField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SQM_S25[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SQM_S25[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }
}
