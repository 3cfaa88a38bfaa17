namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PATIENT_BAR_P06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_BAR_P06 : WelriFen.DataTypes.AbstractGroup {
		private PID PIDField;
		
		private PV1 PV1Field;
		
		[DataMemberAttribute()]
		public PID PID {
			get {
				return this.PIDField;
			}
			set {
				this.PIDField = value;
			}
		}
		
		[DataMemberAttribute()]
		public PV1 PV1 {
			get {
				return this.PV1Field;
			}
			set {
				this.PV1Field = value;
			}
		}
	}
}
