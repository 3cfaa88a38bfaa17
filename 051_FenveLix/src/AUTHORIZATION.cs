namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AUT AUTField;
        
        private FenveLix.CTD CTDField;
        
        private FenveLix.PROVIDER[] PROVIDERField;
        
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
        public FenveLix.CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROVIDER[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
    }
}
