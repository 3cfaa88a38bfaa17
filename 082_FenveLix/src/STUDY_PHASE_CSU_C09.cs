namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHASE_CSU_C09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHASE_CSU_C09 : WelriFen.DataTypes.AbstractGroup
    {
        
        private CSP CSPField;
        
        private STUDY_PHARM_CSU_C09[] STUDY_PHARMField;
        
        private STUDY_SCHEDULE_CSU_C09[] STUDY_SCHEDULEField;
        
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
        public STUDY_PHARM_CSU_C09[] STUDY_PHARM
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
        public STUDY_SCHEDULE_CSU_C09[] STUDY_SCHEDULE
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
