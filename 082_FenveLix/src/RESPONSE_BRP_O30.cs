namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="RESPONSE_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class RESPONSE_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
		private PATIENT_BRP_O30 PATIENTField;
		
		[DataMemberAttribute()]
		public PATIENT_BRP_O30 PATIENT {
			get {
				return this.PATIENTField;
			}
			set {
				this.PATIENTField = value;
			}
		}
	}
}
