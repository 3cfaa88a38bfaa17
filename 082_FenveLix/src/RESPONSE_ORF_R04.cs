namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORF_R04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORF_R04 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORF_R04[] ORDERField;
        
        private PATIENT_ORF_R04 PATIENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORF_R04[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORF_R04 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
