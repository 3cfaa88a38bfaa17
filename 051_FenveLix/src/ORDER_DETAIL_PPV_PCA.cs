using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DETAIL_PPV_PCA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ORDER_DETAIL_PPV_PCA : WelriFen.DataTypes.AbstractGroup {
		
		private NTE[] NTEField;
		
		private OBR OBRField;
		
		private ORDER_OBSERVATION_PPV_PCA[] ORDER_OBSERVATIONField;
		
		private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public OBR OBR {
			get {
				return this.OBRField;
			}
			set {
				this.OBRField = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public ORDER_OBSERVATION_PPV_PCA[] ORDER_OBSERVATION {
			get {
				return this.ORDER_OBSERVATIONField;
			}
			set {
				this.ORDER_OBSERVATIONField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public VAR[] VAR {
			get {
				return this.VARField;
			}
			set {
				this.VARField = value;
			}
		}
	}
}
