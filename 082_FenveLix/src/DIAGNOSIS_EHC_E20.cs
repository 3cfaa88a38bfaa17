namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DIAGNOSIS_EHC_E20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DIAGNOSIS_EHC_E20 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1 DG1Field;
        
        private NTE[] NTEField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
