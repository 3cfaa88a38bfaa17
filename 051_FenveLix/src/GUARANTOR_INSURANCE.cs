namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GUARANTOR_INSURANCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GUARANTOR_INSURANCE : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.GT1[] GT1Field;
        
        private FenveLix.INSURANCE[] INSURANCEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
    }
}
