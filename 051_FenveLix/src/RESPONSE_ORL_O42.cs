namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O42 : WelriFen.DataTypes.AbstractGroup {

        private PATIENT_ORL_O42[] PATIENTField;

        private SPECIMEN_ORL_O42[] SPECIMENField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O42[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_ORL_O42[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}
