namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PERSONNEL_RESOURCE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.LOCATION_RESOURCE[] LOCATION_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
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
        public FenveLix.LOCATION_RESOURCE[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
    }
}
