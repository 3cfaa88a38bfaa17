namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPR_PC1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PPR_PC1 : WelriFen.DataTypes.AbstractGroup
    {
        
        private GOAL_ROLE_PPR_PC1 GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PPR_PC1 GOAL_ROLE
        {
            get
            {
                return this.GOAL_ROLEField;
            }
            set
            {
                this.GOAL_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL
        {
            get
            {
                return this.GOLField;
            }
            set
            {
                this.GOLField = value;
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
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PPR_PC1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_ROLE_PPR_PC1 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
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
        [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_OBSERVATION_PPR_PC1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_OBSERVATION_PPR_PC1 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX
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
    }
}
