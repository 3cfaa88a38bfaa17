namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_CQU_I19 : WelriFen.DataTypes.AbstractGroup
    {
        private OBX[] OBXField;
        
        private PTH PTHField;
        
        private ROLE_PATHWAY_CQU_I19[] ROLE_PATHWAYField;
        
        private VAR[] VARField;
        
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
        public PTH PTH
        {
            get
            {
                return this.PTHField;
            }
            set
            {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_PATHWAY_CQU_I19[] ROLE_PATHWAY
        {
            get
            {
                return this.ROLE_PATHWAYField;
            }
            set
            {
                this.ROLE_PATHWAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR
        {
            get
            {
                return this.VARField;
            }
            set
            {
                this.VARField = value;
            }
        }
    }
}
