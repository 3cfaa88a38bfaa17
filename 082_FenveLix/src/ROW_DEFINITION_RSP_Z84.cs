namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class ROW_DEFINITION_RSP_Z84.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROW_DEFINITION_RSP_Z84", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROW_DEFINITION_RSP_Z84 : WelriFen.DataTypes.AbstractGroup {
        
        private RDF RDFField;
        
        private RDT[] RDTField;
        
        /// <summary>
        /// Gets or sets the value of the RDF field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RDT field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDT[] RDT {
            get {
                return this.RDTField;
            }
            set {
                this.RDTField = value;
            }
        }
    }
}
