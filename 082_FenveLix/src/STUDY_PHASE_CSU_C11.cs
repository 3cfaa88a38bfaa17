namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHASE_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHASE_CSU_C11 : AbstractGroup
    {
        
        private CSP CSPField;
        
        private STUDY_PHARM_CSU_C11[] STUDY_PHARMField;
        
        private STUDY_SCHEDULE_CSU_C11[] STUDY_SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSP CSP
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
        public STUDY_PHARM_CSU_C11[] STUDY_PHARM
        {
            get
            {
                return this.STUDY_PHARMField;
            }
            set
            {
                this.STUDY_PHARMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_SCHEDULE_CSU_C11[] STUDY_SCHEDULE
        {
            get
            {
                return this.STUDY_SCHEDULEField;
            }
            set
            {
                this.STUDY_SCHEDULEField = value;
            }
        }
    }
}
