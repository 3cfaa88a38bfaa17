namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SERVICE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.GENERAL_RESOURCE[] GENERAL_RESOURCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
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
        public FenveLix.GENERAL_RESOURCE[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
    }
}
