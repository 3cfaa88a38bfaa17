namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="ORDER_BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_BRP_O30 : WelriFen.DataTypes.AbstractGroup {
		private BPO BPOField;
		
		private BPX[] BPXField;
		
		private ORC ORCField;
		
		private TIMING_BRP_O30[] TIMINGField;
		
		[DataMemberAttribute()]
		public BPO BPO {
			get {
				return this.BPOField;
			}
			set {
				this.BPOField = value;
			}
		}
		
		[DataMemberAttribute()]
		public BPX[] BPX {
			get {
				return this.BPXField;
			}
			set {
				this.BPXField = value;
			}
		}
		
		[DataMemberAttribute()]
		public ORC ORC {
			get {
				return this.ORCField;
			}
			set {
				this.ORCField = value;
			}
		}
		
		[DataMemberAttribute()]
		public TIMING_BRP_O30[] TIMING {
			get {
				return this.TIMINGField;
			}
			set {
				this.TIMINGField = value;
			}
		}
	}
}
