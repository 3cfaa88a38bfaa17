namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PRODUCT_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PRODUCT_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
		private BPX BPXField;
		
		private NTE[] NTEField;
		
		[DataMemberAttribute()]
		public BPX BPX {
			get {
				return this.BPXField;
			}
			set {
				this.BPXField = value;
			}
		}
		
		[DataMemberAttribute()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
	}
}
