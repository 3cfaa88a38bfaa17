namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class HD : WelriFen.DataTypes.AbstractDataType {
        private string NamespaceIDField;
        private string UniversalIDField;
        private string UniversalIDTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NamespaceID {
            get {
                return this.NamespaceIDField;
            }
            set {
                this.NamespaceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalID {
            get {
                return this.UniversalIDField;
            }
            set {
                this.UniversalIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalIDType {
            get {
                return this.UniversalIDTypeField;
            }
            set {
                this.UniversalIDTypeField = value;
            }
        }
    }
}
