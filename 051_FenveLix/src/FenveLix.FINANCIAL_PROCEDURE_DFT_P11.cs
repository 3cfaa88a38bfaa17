namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FINANCIAL_PROCEDURE_DFT_P11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FINANCIAL_PROCEDURE_DFT_P11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PR1 PR1Field;
        
        private FenveLix.ROL[] ROLField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
