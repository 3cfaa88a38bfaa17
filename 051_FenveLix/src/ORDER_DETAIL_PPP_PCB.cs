namespace FenveLix
{
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_PPP_PCB", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_PPP_PCB: WelriFen.DataTypes.AbstractGroup
    {
        private WelriFen.DataTypes.Hxx HxxField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ORDER_OBSERVATION_PPP_PCB[] ORDER_OBSERVATIONField;
        
        private VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx
		{
			get {
		return this.HxxField;
	}
			set {
		this.HxxField = value;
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
        public OBR OBR
		{
			get {
		return this.OBRField;
	}
			set {
		this.OBRField = value;
	}
		}
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OBSERVATION_PPP_PCB[] ORDER_OBSERVATION
		{
			get {
		return this.ORDER_OBSERVATIONField;
	}
			set {
		this.ORDER_OBSERVATIONField = value;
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
