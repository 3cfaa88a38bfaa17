namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CSU_C09 : WelriFen.DataTypes.AbstractGroup
    {
        private CSR CSRField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private STUDY_PHASE_CSU_C09[] STUDY_PHASEField;
        
        private VISIT_CSU_C09 VISITField;
        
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
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1
        {
            get
            {
                return this.PD1Field;
            }
            set
            {
                this.PD1Field = value;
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
        public STUDY_PHASE_CSU_C09[] STUDY_PHASE
        {
            get
            {
                return this.STUDY_PHASEField;
            }
            set
            {
                this.STUDY_PHASEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_CSU_C09 VISIT
        {
            get
            {
                return this.VISITField;
            }
            set
            {
                this.VISITField = value;
            }
        }
    }
}
