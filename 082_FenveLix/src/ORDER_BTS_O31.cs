namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="ORDER_BTS_O31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_BTS_O31 : WelriFen.DataTypes.AbstractGroup {
		private BPO BPOField;
		
		private NTE[] NTEField;
		
		private ORC ORCField;
		
		private PRODUCT_STATUS_BTS_O31[] PRODUCT_STATUSField;
		
		private TIMING_BTS_O31[] TIMINGField;
		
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
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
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
		public PRODUCT_STATUS_BTS_O31[] PRODUCT_STATUS {
			get {
				return this.PRODUCT_STATUSField;
			}
			set {
				this.PRODUCT_STATUSField = value;
			}
		}
		
		[DataMemberAttribute()]
		public TIMING_BTS_O31[] TIMING {
			get {
				return this.TIMINGField;
			}
			set {
				this.TIMINGField = value;
			}
		}
	}
}
