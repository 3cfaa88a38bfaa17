namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PATIENT_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
		private NTE[] NTEField;
		
		private PATIENT_VISIT_BPS_O29 PATIENT_VISITField;
		
		private PD1 PD1Field;
		
		private PID PIDField;
		
		[DataMemberAttribute()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
		
		[DataMemberAttribute()]
		public PATIENT_VISIT_BPS_O29 PATIENT_VISIT {
			get {
				return this.PATIENT_VISITField;
			}
			set {
				this.PATIENT_VISITField = value;
			}
		}
		
		[DataMemberAttribute()]
		public PD1 PD1 {
			get {
				return this.PD1Field;
			}
			set {
				this.PD1Field = value;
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
