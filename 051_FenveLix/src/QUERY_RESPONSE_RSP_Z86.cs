using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_Z86", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESPONSE_RSP_Z86 : WelriFen.DataTypes.AbstractGroup {
        
        private COMMON_ORDER_RSP_Z86[] COMMON_ORDERField;
        
        private PATIENT_RSP_Z86[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_RSP_Z86[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RSP_Z86[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
