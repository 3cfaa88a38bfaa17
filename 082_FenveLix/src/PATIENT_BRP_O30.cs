namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PATIENT_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
		private ORDER_BRP_O30[] ORDERField;
		
		private PID PIDField;
		
		[DataMemberAttribute()]
		public ORDER_BRP_O30[] ORDER {
			get {
				return this.ORDERField;
			}
			set {
				this.ORDERField = value;
			}
		}
		
		[DataMemberAttribute()]
		public PID PID {
			get {
				return this.PIDField;
			}
			set {
				this.PIDField = value;
			}
		}
	}
}
