namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        private ORDER_ORL_O44[] ORDERField;
        private PATIENT_ORL_O44 PATIENTField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O44[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O44 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
