namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_RRI_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROCEDURE_RRI_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private AUTHORIZATION_RRI_I12 AUTHORIZATIONField;
        
        private PR1 PR1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RRI_I12 AUTHORIZATION {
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
