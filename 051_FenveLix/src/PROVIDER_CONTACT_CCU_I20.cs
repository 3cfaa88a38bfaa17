namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_CONTACT_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_CONTACT_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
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
