namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        private PATIENT_ORL_O43 PATIENTField;
        private SPECIMEN_ORL_O43[] SPECIMENField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O43 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_ORL_O43[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}
