namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PROCEDURE_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
		private PR1 PR1Field;
		
		private ROL[] ROLField;
		
		[DataMemberAttribute()]
		public PR1 PR1 {
			get {
				return this.PR1Field;
			}
			set {
				this.PR1Field = value;
			}
		}
		
		[DataMemberAttribute()]
		public ROL[] ROL {
			get {
				return this.ROLField;
			}
			set {
				this.ROLField = value;
			}
		}
	}
}
