namespace FenveLix {
    /// <summary>
    /// Reference Pointer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RP : WelriFen.DataTypes.AbstractDataType {

        private HD ApplicationIDField;

        private string PointerField;

        private string SubtypeField;

        private string TypeofDataField;

        /// <summary>
        /// Constructor that creates a new instance of the Reference Pointer.
        ///</summary>
        public RP() {
        }

        /// <summary>
        /// Gets and sets ApplicationIDField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HD ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                this.ApplicationIDField = value;
            }
        }

        /// <summary>
        /// Gets and sets PointerField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pointer {
            get {
                return this.PointerField;
            }
            set {
                this.PointerField = value;
            }
        }

        /// <summary>
        /// Gets and sets SubtypeField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subtype {
            get {
                return this.SubtypeField;
            }
            set {
                this.SubtypeField = value;
            }
        }

        /// <summary>
        /// Gets and sets TypeofDataField property
        ///</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeofData {
            get {
                return this.TypeofDataField;
            }
            set {
                this.TypeofDataField = value;
            }
        }
    }
}
