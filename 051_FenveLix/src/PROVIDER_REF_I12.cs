namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_REF_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROVIDER_REF_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CTD[] CTDField;
        
        private FenveLix.PRD PRDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }
}
