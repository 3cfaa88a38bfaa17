namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCESSION_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ACCESSION_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.PATIENT PATIENTField;
        
        private FenveLix.SPECIMEN[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}
