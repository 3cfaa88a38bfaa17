namespace FenveLix {
    /// <summary>
    /// Row Column Definition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RCD : WelriFen.DataTypes.AbstractDataType {

        private string HL7DataTypeField;

        private WelriFen.DataTypes.NM MaximumColumnWidthField;

        private string SegmentFieldNameField;

        /// <summary>
        /// Constructor that creates a new instance of the Row Column Definition.
        ///</summary>
        public RCD() {
        }

        /// <summary>
        /// Gets and sets HL7DataTypeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HL7DataType {
            get {
                return this.HL7DataTypeField;
            }
            set {
                this.HL7DataTypeField = value;
            }
        }

        /// <summary>
        /// Gets and sets MaximumColumnWidthField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MaximumColumnWidth {
            get {
                return this.MaximumColumnWidthField;
            }
            set {
                this.MaximumColumnWidthField = value;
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
    }
}
