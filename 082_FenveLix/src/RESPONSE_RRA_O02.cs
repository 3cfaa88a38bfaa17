#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_RRA_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RRA_O02[] ORDERField;
        
        private PATIENT_RRA_O02 PATIENTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RRA_O02[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RRA_O02 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
#pragma warning restore 1591
