namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="DIAGNOSIS_EHC_E20")]
    public class DIAGNOSIS_EHC_E20 : AbstractGroup {
        
        private DG1 dG1Field;
        
        private NTE[] nTEField;
        
        [DataMember()]
        public DG1 DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
    }
}
