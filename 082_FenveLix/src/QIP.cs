namespace FenveLix {
    /// <summary>
    /// Query Input Parameter List.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QIP : WelriFen.DataTypes.AbstractDataType {

        private string SegmentFieldNameField;

        private string ValuesField;

        /// <summary>
        /// Constructor that creates a new instance of the Query Input Parameter List.
        ///</summary>
        public QIP() {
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
        /// Gets and sets ValuesField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Values {
            get {
                return this.ValuesField;
            }
            set {
                this.ValuesField = value;
            }
        }
    }
}
