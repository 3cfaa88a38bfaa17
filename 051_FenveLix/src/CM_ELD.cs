using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_ELD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_ELD : AbstractDataType {
		private CE codeidentifyingerrorField;
		private WelriFen.DataTypes.NM fieldpositionField;
		private string segmentIDField;
		private WelriFen.DataTypes.NM sequenceField;
		
		[DataMemberAttribute()]
		public CE codeidentifyingerror {
			get {
				return this.codeidentifyingerrorField;
			}
			set {
				this.codeidentifyingerrorField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM fieldposition {
			get {
				return this.fieldpositionField;
			}
			set {
				this.fieldpositionField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string segmentID {
			get {
				return this.segmentIDField;
			}
			set {
				this.segmentIDField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM sequence {
			get {
				return this.sequenceField;
			}
			set {
				this.sequenceField = value;
			}
		}
	}
}
