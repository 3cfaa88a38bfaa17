using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROW_DEFINITION_RSP_Z84", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ROW_DEFINITION_RSP_Z84 : WelriFen.DataTypes.AbstractGroup {
        
        private RDF RDFField;
        
        private RDT[] RDTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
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
