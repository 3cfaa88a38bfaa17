namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="CLINICAL_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLINICAL_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
		private CLINICAL_HISTORY_DETAIL_CCI_I22[] CLINICAL_HISTORY_DETAILField;
		
		private CTI[] CTIField;
		
		private ORC ORCField;
		
		private ROLE_CLINICAL_HISTORY_CCI_I22[] ROLE_CLINICAL_HISTORYField;
		
		[DataMemberAttribute()]
		public CLINICAL_HISTORY_DETAIL_CCI_I22[] CLINICAL_HISTORY_DETAIL {
			get {
				return this.CLINICAL_HISTORY_DETAILField;
			}
			set {
				this.CLINICAL_HISTORY_DETAILField = value;
			}
		}
		
		[DataMemberAttribute()]
		public CTI[] CTI {
			get {
				return this.CTIField;
			}
			set {
				this.CTIField = value;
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
		public ROLE_CLINICAL_HISTORY_CCI_I22[] ROLE_CLINICAL_HISTORY {
			get {
				return this.ROLE_CLINICAL_HISTORYField;
			}
			set {
				this.ROLE_CLINICAL_HISTORYField = value;
			}
		}
	}
}
