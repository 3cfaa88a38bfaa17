namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_RRI_I15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_RRI_I15 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private CTD CTDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
}
