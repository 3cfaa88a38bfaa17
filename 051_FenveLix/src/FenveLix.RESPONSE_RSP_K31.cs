namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_RSP_K31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RESPONSE_RSP_K31 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_RSP_K31[] ORDERField;
        
        private PATIENT_RSP_K31[] PATIENTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_RSP_K31[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RSP_K31[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
