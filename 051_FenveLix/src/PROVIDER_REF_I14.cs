namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_REF_I14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_REF_I14 : WelriFen.DataTypes.AbstractGroup {
        
        private CTD[] CTDField;
        
        private PRD PRDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }
}
