namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_OBSERVATION_CSU_C11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_OBSERVATION_CSU_C11 : AbstractGroup
    {
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX
        {
            get
            {
                return this.OBXField;
            }
            set
            {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
    }
}
