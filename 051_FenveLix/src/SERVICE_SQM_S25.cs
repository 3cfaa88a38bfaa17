namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SQM_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SERVICE_SQM_S25 : WelriFen.DataTypes.AbstractGroup {
        private AIS AISField;
        private APR APRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
    }
}
