namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class QUERY_RESPONSE_RSP_Z82.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESPONSE_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_RSP_Z82 PATIENTField;
        
        /// <summary>
        /// Gets or sets the value of the PATIENT field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_RSP_Z82 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
