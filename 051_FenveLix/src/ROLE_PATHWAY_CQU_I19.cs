namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PATHWAY_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROLE_PATHWAY_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PRD PRDField;
        
        private FenveLix.ROL ROLField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
