namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class QUERY_RESPONSE_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private COMMON_ORDER_RSP_Z82[] COMMON_ORDERField;
        
        private PATIENT_RSP_Z82[] PATIENTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_RSP_Z82[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RSP_Z82[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
