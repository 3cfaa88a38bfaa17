namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WVS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class WVS : WelriFen.DataTypes.AbstractDataType {
        private string SourceOneNameField;
        private string SourceTwoNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceOneName {
            get {
                return this.SourceOneNameField;
            }
            set {
                this.SourceOneNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceTwoName {
            get {
                return this.SourceTwoNameField;
            }
            set {
                this.SourceTwoNameField = value;
            }
        }
    }
}
