namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PROCEDURE_EHC_E01")]
    public class PROCEDURE_EHC_E01 : AbstractGroup {
        
        private NTE[] nTEField;
        
        private PR1 pR1Field;
        
        private ROL[] rOLField;
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [DataMember()]
        public PR1 PR1 {
            get {
                return this.pR1Field;
            }
            set {
                this.pR1Field = value;
            }
        }
        
        [DataMember()]
        public ROL[] ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
    }
}
