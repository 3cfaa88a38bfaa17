namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUI : WelriFen.DataTypes.AbstractDataType {
        private string AuthorizationNumberField;
        private WelriFen.DataTypes.DT DateField;
        private string SourceField;
        private WelriFen.DataTypes.DT _dateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorizationNumber {
            get {
                return this.AuthorizationNumberField;
            }
            set {
                this.AuthorizationNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT _date {
            get {
                return this._dateField;
            }
            set {
                this._dateField = value;
            }
        }
    }
}
