#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACCESSION_DETAIL_OPU_R25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ACCESSION_DETAIL_OPU_R25 : WelriFen.DataTypes.AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PATIENT_OPU_R25[] PATIENTField;
        
        private SPECIMEN_OPU_R25[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OPU_R25[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OPU_R25[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}

#pragma warning restore 1591
