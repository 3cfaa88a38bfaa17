namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_ORF_R02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QUERY_RESPONSE_ORF_R02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_ORF_R02[] ORDERField;
        
        private PATIENT_ORF_R02 PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORF_R02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORF_R02 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
