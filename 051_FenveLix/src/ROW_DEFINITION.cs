namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ROW_DEFINITION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ROW_DEFINITION : WelriFen.DataTypes.AbstractGroup {
        
        private DSC DSCField;
        
        private RDF RDFField;
        
        private RDT[] RDTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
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
