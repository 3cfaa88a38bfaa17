namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROLE_PROBLEM_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ROLE_PROBLEM_CQU_I19 : WelriFen.DataTypes.AbstractGroup
    {
        
        private PRD PRDField;
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD
        {
            get
            {
                return this.PRDField;
            }
            set
            {
                this.PRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL
        {
            get
            {
                return this.ROLField;
            }
            set
            {
                this.ROLField = value;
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
