namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROW_DEFINITION_RSP_K11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ROW_DEFINITION_RSP_K11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RDF RDFField;
        
        private FenveLix.RDT[] RDTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RDT[] RDT {
            get {
                return this.RDTField;
            }
            set {
                this.RDTField = value;
            }
        }
    }
}
