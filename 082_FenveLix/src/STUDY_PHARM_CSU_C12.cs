namespace FenveLix
{
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PHARM_CSU_C12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PHARM_CSU_C12 : AbstractGroup
    {
        
        private ORC ORCField;
        
        private RX_ADMIN_CSU_C12[] RX_ADMINField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMIN_CSU_C12[] RX_ADMIN
        {
            get
            {
                return this.RX_ADMINField;
            }
            set
            {
                this.RX_ADMINField = value;
            }
        }
    }
}
