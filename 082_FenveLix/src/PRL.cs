namespace FenveLix {
    /// <summary>
    /// Parent Result Link.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRL : WelriFen.DataTypes.AbstractDataType {

        private CWE ParentObservationIdentifierField;

        private string ParentObservationSubidentifierField;

        private string ParentObservationValueDescriptorField;

        /// <summary>
        /// Constructor that creates a new instance of Parent Result Link.
        ///</summary>
        public PRL() {
        }

        /// <summary>
        /// Gets and sets ParentObservationIdentifierField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ParentObservationIdentifier {
            get {
                return this.ParentObservationIdentifierField;
            }
            set {
                this.ParentObservationIdentifierField = value;
            }
        }

        /// <summary>
        /// Gets and sets ParentObservationSubidentifierField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentObservationSubidentifier {
            get {
                return this.ParentObservationSubidentifierField;
            }
            set {
                this.ParentObservationSubidentifierField = value;
            }
        }

        /// <summary>
        /// Gets and sets ParentObservationValueDescriptorField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentObservationValueDescriptor {
            get {
                return this.ParentObservationValueDescriptorField;
            }
            set {
                this.ParentObservationValueDescriptorField = value;
            }
        }
    }
}
