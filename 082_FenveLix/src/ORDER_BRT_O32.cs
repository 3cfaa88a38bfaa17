namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="ORDER_BRT_O32", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_BRT_O32 : WelriFen.DataTypes.AbstractGroup {
		private BPO BPOField;
		
		private BTX[] BTXField;
		
		private ORC ORCField;
		
		private TIMING_BRT_O32[] TIMINGField;
		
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
		public BTX[] BTX {
			get {
				return this.BTXField;
			}
			set {
				this.BTXField = value;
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
		public TIMING_BRT_O32[] TIMING {
			get {
				return this.TIMINGField;
			}
			set {
				this.TIMINGField = value;
			}
		}
	}
}
