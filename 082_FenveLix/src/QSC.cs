namespace FenveLix {
    /// <summary>
    /// Query Selection Criteria.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QSC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QSC : WelriFen.DataTypes.AbstractDataType {

        private string RelationalConjunctionField;

        private string RelationalOperatorField;

        private string SegmentFieldNameField;

        private string ValueField;

        /// <summary>
        /// Constructor that creates a new instance of the Query Selection Criteria.
        ///</summary>
        public QSC() {
        }

        /// <summary>
        /// Gets and sets RelationalConjunctionField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationalConjunction {
            get {
                return this.RelationalConjunctionField;
            }
            set {
                this.RelationalConjunctionField = value;
            }
        }

        /// <summary>
        /// Gets and sets RelationalOperatorField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationalOperator {
            get {
                return this.RelationalOperatorField;
            }
            set {
                this.RelationalOperatorField = value;
            }
        }

        /// <summary>
        /// Gets and sets SegmentFieldNameField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegmentFieldName {
            get {
                return this.SegmentFieldNameField;
            }
            set {
                this.SegmentFieldNameField = value;
            }
        }

        /// <summary>
        /// Gets and sets ValueField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
