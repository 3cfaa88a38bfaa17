using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
		
		private ORC ORCField;
		
		private ORDER_DETAIL_PPR_PC3 ORDER_DETAILField;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public ORC ORC {
			get {
				return this.ORCField;
			}
			set {
				this.ORCField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public ORDER_DETAIL_PPR_PC3 ORDER_DETAIL {
			get {
				return this.ORDER_DETAILField;
			}
			set {
				this.ORDER_DETAILField = value;
			}
		}
	}
}
