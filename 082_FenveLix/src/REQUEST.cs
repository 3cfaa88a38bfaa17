namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="REQUEST", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class REQUEST : WelriFen.DataTypes.AbstractGroup {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private PID PIDField;
        
        private RESOURCES[] RESOURCESField;
        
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
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }
}
