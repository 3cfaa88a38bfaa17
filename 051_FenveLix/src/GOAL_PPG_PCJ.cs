namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPG_PCJ", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PPG_PCJ: WelriFen.DataTypes.AbstractGroup
    {
        private GOAL_ROLE_PPG_PCJ GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PPG_PCJ GOAL_ROLE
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
