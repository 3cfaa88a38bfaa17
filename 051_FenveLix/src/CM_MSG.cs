using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_MSG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_MSG : AbstractDataType {
		private string messagetypeField;
		private string triggereventField;
		
		[DataMemberAttribute()]
		public string messagetype {
			get {
				return this.messagetypeField;
			}
			set {
				this.messagetypeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string triggerevent {
			get {
				return this.triggereventField;
			}
			set {
				this.triggereventField = value;
			}
		}
	}
}
