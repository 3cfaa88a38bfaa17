namespace FenveLix {
    /// <summary>
    /// Scheduling Class Value Pair.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCV", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCV : WelriFen.DataTypes.AbstractDataType {

        private CWE ParameterClassField;

        private string ParameterValueField;

        /// <summary>
        /// Constructor that creates a new instance of the Scheduling Class Value Pair.
        ///</summary>
        public SCV() {
        }

        /// <summary>
        /// Gets and sets ParameterClassField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ParameterClass {
            get {
                return this.ParameterClassField;
            }
            set {
                this.ParameterClassField = value;
            }
        }

        /// <summary>
        /// Gets and sets ParameterValueField property
        ///</summary>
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
