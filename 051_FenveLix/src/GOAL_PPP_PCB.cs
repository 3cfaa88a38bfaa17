namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPP_PCB", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PPP_PCB: WelriFen.DataTypes.AbstractGroup
    {
        private GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATIONField;
        
        private GOAL_ROLE_PPP_PCB[] GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_OBSERVATION_PPP_PCB[] GOAL_OBSERVATION
		{
			get {
		return this.GOAL_OBSERVATIONField;
	}
			set {
		this.GOAL_OBSERVATIONField = value;
	}
		}
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PPP_PCB[] GOAL_ROLE
		{
			get {
		return this.GOAL_ROLEField;
	}
			set {
		this.GOAL_ROLEField = value;
	}
		}
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL
		{
			get {
		return this.GOLField;
	}
			set {
		this.GOLField = value;
	}
		}
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
		{
			get {
		return this.NTEField;
	}
			set {
		this.NTEField = value;
	}
		}
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR
		{
			get {
		return this.VARField;
	}
			set {
		this.VARField = value;
	}
		}
        }
}
