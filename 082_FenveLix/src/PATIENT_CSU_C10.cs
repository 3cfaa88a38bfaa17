namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_CSU_C10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CSU_C10 : AbstractGroup
    {
        
        private CSR CSRField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private STUDY_PHASE_CSU_C10[] STUDY_PHASEField;
        
        private VISIT_CSU_C10 VISITField;
        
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
        public STUDY_PHASE_CSU_C10[] STUDY_PHASE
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
        public VISIT_CSU_C10 VISIT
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
