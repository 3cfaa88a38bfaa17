namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_SCHEDULE_CSU_C12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_SCHEDULE_CSU_C12 : AbstractGroup
    {
        
        private CSS CSSField;
        
        private STUDY_OBSERVATION_CSU_C12 STUDY_OBSERVATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSS CSS
        {
            get
            {
                return this.CSSField;
            }
            set
            {
                this.CSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STUDY_OBSERVATION_CSU_C12 STUDY_OBSERVATION
        {
            get
            {
                return this.STUDY_OBSERVATIONField;
            }
            set
            {
                this.STUDY_OBSERVATIONField = value;
            }
        }
    }
}
