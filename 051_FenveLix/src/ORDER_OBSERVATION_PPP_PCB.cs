namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_PPP_PCB", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION_PPP_PCB: WelriFen.DataTypes.AbstractGroup
    {
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private VAR[] VARField;
        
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
        public OBX OBX
		{
			get {
		return this.OBXField;
	}
			set {
		this.OBXField = value;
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
