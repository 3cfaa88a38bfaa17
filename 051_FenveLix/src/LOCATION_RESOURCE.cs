namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class LOCATION_RESOURCE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.APR APRField;
        
        private FenveLix.DSC DSCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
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
        public FenveLix.DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
    }
}
