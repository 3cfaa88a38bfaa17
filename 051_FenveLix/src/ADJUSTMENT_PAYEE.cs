namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADJUSTMENT_PAYEE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ADJUSTMENT_PAYEE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ADJ ADJField;
        
        private FenveLix.ROL ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ADJ ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
