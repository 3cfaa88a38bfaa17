namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GENERAL_RESOURCE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.PERSONNEL_RESOURCE[] PERSONNEL_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PERSONNEL_RESOURCE[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
    }
}
