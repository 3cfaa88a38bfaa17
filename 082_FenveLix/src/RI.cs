namespace FenveLix {
    /// <summary>
    /// Specifies a repeat pattern and/or explicit time interval.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RI : WelriFen.DataTypes.AbstractDataType {

        private string ExplicitTimeIntervalField;

        private CWE RepeatPatternField;

        /// <summary>
        /// Constructor that creates a new instance of the Repeat Interval.
        ///</summary>
        public RI() {
        }

        /// <summary>
        /// Gets and sets ExplicitTimeIntervalField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExplicitTimeInterval {
            get {
                return this.ExplicitTimeIntervalField;
            }
            set {
                this.ExplicitTimeIntervalField = value;
            }
        }

        /// <summary>
        /// Gets and sets RepeatPatternField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RepeatPattern {
            get {
                return this.RepeatPatternField;
            }
            set {
                this.RepeatPatternField = value;
            }
        }
    }
}
