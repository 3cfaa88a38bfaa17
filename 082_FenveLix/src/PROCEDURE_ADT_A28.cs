namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_ADT_A28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_ADT_A28 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PR1 PR1Field;
        
        private FenveLix.ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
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
