namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="ORDER_BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_BPS_O29 : WelriFen.DataTypes.AbstractGroup {
		private BPO BPOField;
		
		private NTE[] NTEField;
		
		private ORC ORCField;
		
		private PRODUCT_BPS_O29[] PRODUCTField;
		
		private TIMING_BPS_O29[] TIMINGField;
		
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
		public PRODUCT_BPS_O29[] PRODUCT {
			get {
				return this.PRODUCTField;
			}
			set {
				this.PRODUCTField = value;
			}
		}
		
		[DataMemberAttribute()]
		public TIMING_BPS_O29[] TIMING {
			get {
				return this.TIMINGField;
			}
			set {
				this.TIMINGField = value;
			}
		}
	}
}
