namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_1_RPA_I08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AUTHORIZATION_1_RPA_I08 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT AUTField;
        
        private CTD[] CTDField;
        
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
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
    }
}
