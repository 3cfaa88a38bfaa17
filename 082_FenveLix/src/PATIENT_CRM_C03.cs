namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CRM_C03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CRM_C03 : WelriFen.DataTypes.AbstractGroup
    {
        
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP
        {
            get
            {
                return this.CSPField;
            }
            set
            {
                this.CSPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR
        {
            get
            {
                return this.CSRField;
            }
            set
            {
                this.CSRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID
        {
            get
            {
                return this.PIDField;
            }
            set
            {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1
        {
            get
            {
                return this.PV1Field;
            }
            set
            {
                this.PV1Field = value;
            }
        }
    }
}
