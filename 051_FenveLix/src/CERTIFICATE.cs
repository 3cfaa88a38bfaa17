namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CERTIFICATE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CERTIFICATE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CER CERField;
        
        private FenveLix.ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CER CER {
            get {
                return this.CERField;
            }
            set {
                this.CERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
