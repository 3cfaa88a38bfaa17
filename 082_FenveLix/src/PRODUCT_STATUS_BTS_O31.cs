namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="PRODUCT_STATUS_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PRODUCT_STATUS_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
		private BTX BTXField;
		
		private NTE[] NTEField;
		
		[DataMemberAttribute()]
		public BTX BTX {
			get {
				return this.BTXField;
			}
			set {
				this.BTXField = value;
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
