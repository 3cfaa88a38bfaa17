namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_REF_I15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROCEDURE_REF_I15 : WelriFen.DataTypes.AbstractGroup {
        
        private AUTHORIZATION_REF_I15[] AUTHORIZATIONField;
        
        private PR1 PR1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_REF_I15[] AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
    }
}
