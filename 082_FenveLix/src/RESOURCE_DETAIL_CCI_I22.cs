namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="RESOURCE_DETAIL_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class RESOURCE_DETAIL_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
		private AIG AIGField;
		
		private AIL AILField;
		
		private AIP AIPField;
		
		private AIS AISField;
		
		private OBX[] OBXField;
		
		[DataMemberAttribute()]
		public AIG AIG {
			get {
				return this.AIGField;
			}
			set {
				this.AIGField = value;
			}
		}
		
		[DataMemberAttribute()]
		public AIL AIL {
			get {
				return this.AILField;
			}
			set {
				this.AILField = value;
			}
		}
		
		[DataMemberAttribute()]
		public AIP AIP {
			get {
				return this.AIPField;
			}
			set {
				this.AIPField = value;
			}
		}
		
		[DataMemberAttribute()]
		public AIS AIS {
			get {
				return this.AISField;
			}
			set {
				this.AISField = value;
			}
		}
		
		[DataMemberAttribute()]
		public OBX[] OBX {
			get {
				return this.OBXField;
			}
			set {
				this.OBXField = value;
			}
		}
	}
}
