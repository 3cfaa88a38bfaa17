namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_CONTACT2_REF_I12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_CONTACT2_REF_I12 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AUT AUTField;
        
        private FenveLix.CTD[] CTDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
}
