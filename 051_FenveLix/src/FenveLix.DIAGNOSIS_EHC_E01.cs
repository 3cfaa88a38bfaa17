namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DIAGNOSIS_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DIAGNOSIS_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1 DG1Field;
        
        private FenveLix.NTE[] NTEField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
