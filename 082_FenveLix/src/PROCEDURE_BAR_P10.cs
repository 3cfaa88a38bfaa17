namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PROCEDURE_BAR_P10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_BAR_P10 : WelriFen.DataTypes.AbstractGroup {
		private GP2 GP2Field;
		
		private PR1 PR1Field;
		
		[DataMemberAttribute()]
		public GP2 GP2 {
			get {
				return this.GP2Field;
			}
			set {
				this.GP2Field = value;
			}
		}
		
		[DataMemberAttribute()]
		public PR1 PR1 {
			get {
				return this.PR1Field;
			}
			set {
				this.PR1Field = value;
			}
		}
	}
}
