namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// SCV
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCV", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SCV : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE ParameterClassField;
        
        private string ParameterValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ParameterClass {
            get {
                return this.ParameterClassField;
            }
            set {
                this.ParameterClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParameterValue {
            get {
                return this.ParameterValueField;
            }
            set {
                this.ParameterValueField = value;
            }
        }
    }
}
