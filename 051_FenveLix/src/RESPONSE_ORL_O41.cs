namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORL_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORL_O41 : WelriFen.DataTypes.AbstractGroup {

        private ORDER_ORL_O41[] ORDERField;

        private PATIENT_ORL_O41[] PATIENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O41[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORL_O41[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
