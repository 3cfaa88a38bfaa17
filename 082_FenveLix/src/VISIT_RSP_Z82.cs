namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class VISIT_RSP_Z82.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private PATIENT_VISIT_RSP_Z82 PATIENT_VISITField;
        
        /// <summary>
        /// Gets or sets the value of the AL1 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PATIENT_VISIT field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_RSP_Z82 PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
    }
}
