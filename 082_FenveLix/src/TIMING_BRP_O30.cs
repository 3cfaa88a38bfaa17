namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="TIMING_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class TIMING_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
		private TQ1 TQ1Field;
		
		private TQ2[] TQ2Field;
		
		[DataMemberAttribute()]
		public TQ1 TQ1 {
			get {
				return this.TQ1Field;
			}
			set {
				this.TQ1Field = value;
			}
		}
		
		[DataMemberAttribute()]
		public TQ2[] TQ2 {
			get {
				return this.TQ2Field;
			}
			set {
				this.TQ2Field = value;
			}
		}
	}
}
